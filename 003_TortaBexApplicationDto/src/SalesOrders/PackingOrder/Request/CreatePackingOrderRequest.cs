using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 新建出货单请求
    /// </summary>
    public class CreatePackingOrderRequest
    {
        /// <summary>
        /// 客户名称
        /// </summary>
        [Required]
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户联系电话
        /// </summary>
        [Required]
        public string CustomerContactNumber { get; set; }
        /// <summary>
        /// 业务经理
        /// </summary>
        [Required]
        public string SalesManager { get; set; }
        /// <summary>
        /// 交货方式
        /// </summary>
        [Required]
        public DeliveryMethods DeliveryMethod { get; set; }
        /// <summary>
        /// 到达地址
        /// </summary>
        [Required]
        public string ShippingAddress { get; set; }
        /// <summary>
        /// 预计到达物流公司时间
        /// </summary>
        public DateTime ArrivalTime { get; set; } = default!;
        /// <summary>
        /// 实际发货时间
        /// </summary>
        public DateTime ShipDate { get; set; } = default!;
        /// <summary>
        /// 出货单编号
        /// </summary>
        public string PackingOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 物流单号
        /// </summary>
        public string TrackingCode { get; set; } = string.Empty;
        /// <summary>
        /// 出货单状态
        /// </summary>
        public PackingOrderStatus State { get; set; } = default!;
        /// <summary>
        /// 客户账号
        /// </summary>
        [Required]
        public string CustomerAccount { get; set; } = string.Empty;
        /// <summary>
        /// 发货数量
        /// </summary>
        [Required]
        public int ShipmentQuantity { get; set; } = 1;
        /// <summary>
        /// 出货单类型
        /// </summary>
        [Required]
        public ReceiptTypes Receipt { get; set; } = ReceiptTypes.Sequential;
        /// <summary>
        /// 子出货单数据
        /// </summary>
        public List<CreatePackingSubOrderRequest> SubOrders { get; set; } = new List<CreatePackingSubOrderRequest>();
        /// <summary>
        /// 收货人
        /// </summary>
        [Required]
        public string Consignee { get; set; } = string.Empty;
        /// <summary>
        /// 收货人电话
        /// </summary>
        [Required]
        public string ConsigneePhone { get; set; } = string.Empty;
        /// <summary>
        /// 紧急联系电话
        /// </summary>
        public string ConsigneeErmergencyNumber { get; set; } = "21654321321";
    }
}
