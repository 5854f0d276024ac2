/*
 * Request holding an identifier and a quantity; both are value types, so unset fields read as
 * Guid.Empty and 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 修改订单和订单信息请求
    /// </summary>
    public class UpdateOrderProductStateRequest
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
    }
}
