/*
 * Carries the data to create a recharge order: order number, tenant and account, the account's
 * number, nickname and mobile, the payment number, method and price, the recharge type and a
 * remark.
 */
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Account;
using TortaBex.Application.Enums.Order;
using System;

namespace TortaBex.Application.Dto.RechargeOrders.Request
{
    public class CreateRechargeOrderRequest
    {
        public string OrderNo { get; set; }

        public Guid TenantId { get; set; }

        public Guid AccountId { get; set; }
        public string AccountNo { get; set; }

        public string NickName { get; set; }

        public string Mobile { get; set; }
        public string PayNo { get; set; }

        public PayMethodTypes PayMethod { get; set; }

        /// <summary>
        /// PayPrice is a decimal, so an amount such as 19.90 is kept exactly.
        /// </summary>
        public decimal PayPrice { get; set; }

        /// <summary>
        /// 充值类型
        /// </summary>
        public RechargeTypes RechargeType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
