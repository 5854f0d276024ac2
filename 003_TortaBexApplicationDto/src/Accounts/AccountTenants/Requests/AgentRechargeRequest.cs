/*
 * Describes a recharge made on an account's behalf within a tenant: the pricing plan, order and
 * card numbers, gift and recharge amounts, remark and pay method.
 */
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Order;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenants.Requests
{
    /// <summary>
    /// 代充值
    /// </summary>
    public class AgentRechargeRequest
    {
        public Guid AccountId { get; set; }
        public Guid TenantId { get; set; }
        public Guid RechargePricingId { get; set; }

        public string OrderNo { get; set; }

        public decimal GiftAmount { get; set; }

        public decimal RechargeAmount { get; set; }

        public string CardNo { get; set; }

        public string Remark { get; set; }

        public PayMethodTypes PayMethod { get; set; }
    }
}
