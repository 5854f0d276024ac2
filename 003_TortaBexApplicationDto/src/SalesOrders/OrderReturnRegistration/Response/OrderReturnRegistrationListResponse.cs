using System;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.OrderReturnRegistration.Response
{
    /// <summary>
    /// 订单表详情
    /// </summary>
    public class OrderReturnRegistrationListResponse
    {
        /// <summary>
        /// Identifier of the return registration row. Every string here defaults to empty, so list
        /// rows never carry null text. Status holds the registration state and is the only field
        /// that differs from the detail shape besides ThirdPartyOrderNo, ReturnOrderNo and
        /// CreationTime.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 返门登记编号
        /// </summary>
        public string ReturnRegistrationNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 三方订单编号
        /// </summary>
        public string ThirdPartyOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 退货订单编号
        /// </summary>
        public string ReturnOrderNo { get; set; } = string.Empty;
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
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public ReturnRegistrationStatus Status { get; set; }
    }
}
