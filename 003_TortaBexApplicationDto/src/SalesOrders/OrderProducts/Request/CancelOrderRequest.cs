/*
 * Carries an order product Id and a SalesOrderStatus, the same two fields as
 * UpdateOrderStatusRequest.
 */
using TortaBex.Application.Enums.SalesOrders;
using System;

namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Request
{
    public class CancelOrderRequest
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
