using TortaBex.Application.Enums.SalesOrders;
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 子出货单发货请求模型
    /// </summary>
    public class UpdatePackingOrderDeviceStatusRequest
    {
        /// <summary>
        /// 子出货单Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 父出货单Id
        /// </summary>
        public Guid PackingOrderId { get; set; }
        /// <summary>
        /// 子出货单号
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
        /// 设备信息
        /// </summary>
        public List<CreatePackingSubOrderDeviceInfoRequest> DeviceInfo { get; set; }
    }
}
