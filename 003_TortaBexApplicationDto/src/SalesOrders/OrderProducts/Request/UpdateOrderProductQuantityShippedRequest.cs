using System;

namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Request
{
    /// <summary>
    /// Carries a new pre-shipment quantity for one order product. The line is named by Id, and also
    /// by OrderId, OrderNo and MaterialNo.
    /// </summary>
    public class UpdateOrderProductQuantityShippedRequest
    {
        /// <summary>
        /// 订单产品Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public Guid OrderId { get; set; }

        /// <summary>
        /// 预发货数量
        /// </summary>
        public int QuantityShipped { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 物料号
        /// </summary>
        public string MaterialNo { get; set; } = string.Empty;
    }
}
