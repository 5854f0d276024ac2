/*
 * Paged filter for recharge orders by tenant, account, status, recharge type, pay method and
 * nickname.
 */
using TortaBex.Application.Enums.Account;
using TortaBex.Application.Enums.Order;
using System;

namespace TortaBex.Application.Dto.RechargeOrders.Request
{
    public class GetRechargeOrdersListRequest : RequestPagingBase
    {
        public Guid TenantId { get; set; }

        public Guid AccountId { get; set; }

        /// <summary>
        /// Status, RechargeType and PayMethod are enums that cannot be null, so one that is not set
        /// arrives as its zero value rather than as absent.
        /// </summary>
        public OrderStatus Status { get; set; }

        /// <summary>
        /// 充值类型
        /// </summary>
        public RechargeTypes RechargeType { get; set; }

        //支付类型
        public PayMethodTypes PayMethod { get; set; }

        public string NickName { get; set; } = string.Empty;

    }
}
