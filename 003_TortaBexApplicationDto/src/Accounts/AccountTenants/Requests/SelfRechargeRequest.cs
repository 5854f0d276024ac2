/*
 * Describes a self-service recharge for an account within a tenant, with the same fields as
 * AgentRechargeRequest: pricing plan, order and card numbers, gift and recharge amounts, remark
 * and pay method.
 */
using TortaBex.Application.Enums.Order;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenants.Requests
{
    /// <summary>
    /// 自助服务(拉新入会)
    /// </summary>
    public class SelfRechargeRequest
    {
        public Guid AccountId { get; set; }
        public Guid TenantId { get; set; }
        /// <summary>
        /// RechargePricingId is a Guid and is Guid.Empty when no value is given.
        /// </summary>
        public Guid RechargePricingId { get; set; }

        public string OrderNo { get; set; }

        public string CardNo { get; set; }
        
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GiftAmount { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal RechargeAmount { get; set; }

        public string Remark { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public PayMethodTypes PayMethod { get; set; }
    }
}
