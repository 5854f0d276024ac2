/*
 * Update request that inherits every create-request field, validation attribute and device list,
 * adding only the record Id and status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TortaBex.Application.Enums.SalesOrders;
using TortaBex.Application.Dto.SalesOrders.OrderReturnRegistrationDevices.Request;

namespace TortaBex.Application.Dto.SalesOrders.OrderReturnRegistration.Request
{
    /// <summary>
    /// 更新订单返门登记请求
    /// </summary>
    public class UpdateOrderReturnRegistrationRequest : CreateOrderReturnRegistrationRequest
    {
        /// <summary>
        /// A Guid that reads as Guid.Empty when the caller leaves it unset.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public ReturnRegistrationStatus Status { get; set; }
    }
}
