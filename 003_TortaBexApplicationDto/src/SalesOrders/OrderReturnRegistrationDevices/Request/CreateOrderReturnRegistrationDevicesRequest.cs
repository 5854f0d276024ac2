using System;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.OrderReturnRegistrationDevices.Request
{
    /// <summary>
    /// 订单返门登记设备明细新建请求
    /// </summary>
    public class CreateOrderReturnRegistrationDevicesRequest
    {
        /// <summary>
        /// 订单返门登记ID
        /// </summary>
        public Guid OrderReturnRegistrationId { get; set; }
        /// <summary>
        /// 物料代码
        /// </summary>
        public string MaterialNo { get; set; } = string.Empty;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; } = string.Empty;
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; } = string.Empty;
        /// <summary>
        /// 设备编号
        /// </summary>
        public string DeviceNo { get; set; } = string.Empty;
        /// <summary>
        /// 备件/整机
        /// </summary>
        public ReturnRegistrationDevicesTypes Remark { get; set; }
    }

}
