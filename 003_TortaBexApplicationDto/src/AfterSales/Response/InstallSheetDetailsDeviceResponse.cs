using TortaBex.Application.Enums.AfterSales;

namespace TortaBex.Application.Dto.AfterSales.Response
{
    /// <summary>
    /// One device under an install sheet. BindDate is meaningful only when IsBind is true.
    /// Otherwise it stays DateTime.MinValue unless it is set.
    /// </summary>
    public class InstallSheetDetailsDeviceResponse : ResponseBase
    {
        /// <summary>
        /// Parent install sheet of this device row.
        /// </summary>
        public Guid InstallSheetId { get; set; }

        /// <summary>
        /// 客户Id。
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 客户编号。
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 手机号。
        /// </summary>
        public string CustomerMobile { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 安装点地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 产品SN
        /// </summary>
        public string ProductSN { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 数字水价设备Id
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 数字水价设备图片
        /// </summary>
        public string DeviceImage { get; set; }

        /// <summary>
        /// 数字水价设备名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 技师名称。
        /// </summary>
        public string MechanicName { get; set; }

        /// <summary>
        /// 技师电话。
        /// </summary>
        public string MechanicMobile { get; set; }

        /// <summary>
        /// 来源单号
        /// </summary>
        public string SourceNo { get; set; }

        /// <summary>
        /// 安装时间。
        /// </summary>
        public DateTime InstallTime { get; set; }

        /// <summary>
        /// 状态。
        /// </summary>
        public InstallSheetStatusTypes Status { get; set; }

        /// <summary>
        /// 已绑定。
        /// </summary>
        public bool IsBind { get; set; }

        /// <summary>
        /// 绑定时间。
        /// </summary>
        public DateTime BindDate { get; set; }
    }

    /// <summary>
    /// 安装单图片。
    /// </summary>
    public class InstallSheetImageResponse
    {
        /// <summary>
        /// 图片Id。
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 安装单。
        /// </summary>
        public Guid InstallSheetId { get; set; }

        /// <summary>
        /// 图片地址。
        /// </summary>
        public string Url { get; set; }
    }
}
