using System;
using System.Collections.Generic;
using TortaBex.Application.Dto.SalesOrders.OrderReturnRegistrationDevices.Response;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.OrderReturnRegistration.Response
{
    /// <summary>
    /// 订单表详情
    /// </summary>
    public class OrderReturnRegistrationDetailResponse
    {
        /// <summary>
        /// Identifier of the return registration. ReturnRegistrationNo and Remark have no
        /// initializer and may be null, while the other strings default to empty. Devices starts as
        /// an empty list, so a registration with no device rows yields an empty collection. Unlike
        /// the list response, this shape has no Status and no creation time.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 返门登记编号
        /// </summary>
        public string ReturnRegistrationNo { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单类型
        /// </summary>
        public SalesOrderTypes OrderType { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public SalesOrderStatus OrderStatus { get; set; }
        /// <summary>
        /// 交货方式
        /// </summary>
        public DeliveryMethods DeliveryMethod { get; set; }
        /// <summary>
        /// 出货单号
        /// </summary>
        public string PackingOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 客户账号
        /// </summary>
        public string CustomerAccount { get; set; } = string.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; } = string.Empty;
        /// <summary>
        /// 客户联系人
        /// </summary>
        public string ContactName { get; set; } = string.Empty;
        /// <summary>
        /// 客户联系电话
        /// </summary>
        public string CustomerContactNumber { get; set; } = string.Empty;
        /// <summary>
        /// 物流公司
        /// </summary>
        public string CourierCompany { get; set; } = string.Empty;
        /// <summary>
        /// 物流单号
        /// </summary>
        public string TrackingNumber { get; set; } = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 订单返门登记设备明细
        /// </summary>
        public List<OrderReturnRegistrationDevicesListResponse> Devices { get; set; } = new List<OrderReturnRegistrationDevicesListResponse>();
    }
}
