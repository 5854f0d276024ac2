/*
 * Row type for recharge order lists. It has the same members as RechargeOrderDetailReponse but is
 * kept as a separate class.
 */
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Account;
using TortaBex.Application.Enums.Order;
using System;

namespace TortaBex.Application.Dto.RechargeOrders.Response
{
    public class RechargeOrderListReponse
    {
        public Guid Id { get; set; }

        public string OrderNo { get; set; }

        public Guid TenantId { get; set; }

        public Guid AccountId { get; set; }

        public string AccountNo { get; set; }

        public string NickName { get; set; }

        public string Mobile { get; set; }

        public string PayNo { get; set; }

        public PayMethodTypes PayMethod { get; set; }

        public decimal PayPrice { get; set; }

        /// <summary>
        /// PayTime defaults to DateTime.MinValue when it is not set, because it cannot be null.
        /// </summary>
        public DateTime PayTime { get; set; }

        public OrderStatus Status { get; set; }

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
