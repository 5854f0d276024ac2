using System;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.Order.Request
{
    /// <summary>
    /// 訂單列表
    /// </summary>
    public class GetOrderListRequest : RequestPagingBase
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单类型
        /// </summary>
        public SalesOrderTypes OrderType { get; set; } = default;
        /// <summary>
        /// 申购订单
        /// </summary>
        public bool? IsReturnOrder { get; set; } = default;
        /// <summary>
        /// 订单状态
        /// </summary>
        public SalesOrderStatus Status { get; set; } = default;
        /// <summary>
        /// 部分出货
        /// </summary>
        public SalesOrderStatus PartiallyShipped { get; set; } = default;
        /// <summary>
        /// 交期开始时间
        /// </summary>
        public DateTime? StartTime { get; set; } = default;
        /// <summary>
        /// 交期结束时间
        /// </summary>
        public DateTime? EndTime { get; set; } = default;
        /// <summary>
        /// 出租id
        /// </summary>
        public Guid? LeaseId { get; set; } = default!;
        /// <summary>
        /// 到达地址
        /// </summary>
        public string ShippingAddress { get; set; } = string.Empty;
        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; } = string.Empty;
        /// <summary>
        /// 收货人号码
        /// </summary>
        public string ConsigneePhone { get; set; } = string.Empty;
    }

}
