using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 新建出货单—设备信息—请求
    /// </summary>
    public class CreatePackingSubOrderDeviceInfoRequest
    {
        /// <summary>
        /// 子出货单Id
        /// </summary>
        public Guid PackingSubOrderId { get; set; }
        /// <summary>
        /// 子出货单号
        /// </summary>
        public string PackingSubOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 设备型号 / 编码
        /// </summary>
        public string DeviceNo { get; set; } = string.Empty;
        /// <summary>
        /// 设备图片
        /// </summary>
        public string DeviceImage { get; set; } = string.Empty;
        /// <summary>
        /// 设备型号/名字
        /// </summary>
        public string DeviceName { get; set; } = string.Empty;
        /// <summary>
        /// 是否调拨
        /// </summary>
        public bool IsDispatch { get; set; } = false;
    }
}
