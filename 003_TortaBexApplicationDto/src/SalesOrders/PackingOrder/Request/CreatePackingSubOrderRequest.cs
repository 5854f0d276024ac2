using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 新建子出货单请求
    /// </summary>
    public class CreatePackingSubOrderRequest
    {
        /// <summary>
        /// 出货单ID
        /// </summary>
        public Guid PackingOrderId { get; set; }
        /// <summary>
        /// 订单产品id
        /// </summary>
        public Guid OrderProductId { get; set; }
        /// <summary>
        /// 出货数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 累计出货数量
        /// </summary>
        public int SumQuantity { get; set; }
        /// <summary>
        /// 已出数量
        /// </summary>
        public int QuantityShipped { get; set; }
        /// <summary>
        /// 本次出货数量
        /// </summary>
        public int ThisQuantity { get; set; }
        /// <summary>
        /// 出货单号
        /// </summary>
        public string PackingSubOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 出货单号
        /// </summary>
        public string PackingOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MaterialNo { get; set; } = string.Empty;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; } = string.Empty;
        /// <summary>
        /// 出货单类型
        /// </summary>
        public ReceiptTypes Receipt { get; set; } = ReceiptTypes.Sequential;
        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; } = string.Empty;
        /// <summary>
        /// 收货人电话
        /// </summary>
        public string ConsigneePhone { get; set; } = string.Empty;
        /// <summary>
        /// 到达地址
        /// </summary>
        public string ShippingAddress { get; set; } = string.Empty;
        /// <summary>
        /// 紧急联系电话
        /// </summary>
        public string ConsigneeErmergencyNumber { get; set; } = string.Empty;
        /// <summary>
        /// 业务人员
        /// </summary>
        public string SalesName { get; set; } = string.Empty;
        /// <summary>
        /// 子出货单—设备信息—请求集合
        /// </summary>
        public List<CreatePackingSubOrderDeviceInfoRequest> Devices { get; set; } = new List<CreatePackingSubOrderDeviceInfoRequest>();
        /// <summary>
        /// 子出货单—附件—请求集合
        /// </summary>
        public List<CreatePackingSubOrderAccessoriesRequest> Accessories { get; set; } = new List<CreatePackingSubOrderAccessoriesRequest>();
    }
}
