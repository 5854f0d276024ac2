using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TortaBex.Application.Enums.SalesOrders;
using TortaBex.Application.Dto.SalesOrders.OrderReturnRegistrationDevices.Request;

namespace TortaBex.Application.Dto.SalesOrders.OrderReturnRegistration.Request
{
    /// <summary>
    /// 新建订单返门登记请求
    /// </summary>
    public class CreateOrderReturnRegistrationRequest
    {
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
        [Required]
        [MaxLength(50)]
        public string CourierCompany { get; set; } = string.Empty;
        /// <summary>
        /// 物流单号
        /// </summary>
        [Required]
        public string TrackingNumber { get; set; } = string.Empty;
        /// <summary>
        /// 退货订单编号
        /// </summary>
        public string ReturnOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// 订单返门登记设备明细
        /// </summary>
        public List<CreateOrderReturnRegistrationDevicesRequest> Devices { get; set; } = new List<CreateOrderReturnRegistrationDevicesRequest>();
    }
}
