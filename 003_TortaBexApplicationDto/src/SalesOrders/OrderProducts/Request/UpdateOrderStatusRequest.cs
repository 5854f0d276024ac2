/*
 * Pairs an order product Id with a SalesOrderStatus; CancelOrderRequest has the same two fields.
 */
using TortaBex.Application.Enums.SalesOrders;
using System;

namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Request
{
    public class UpdateOrderStatusRequest
    {
        /// <summary>
        /// 订单产品Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public SalesOrderStatus OrderStatus { get; set; }
    }
}
