namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 安装单 - 创建安装单 - 设备请求参数
    /// </summary>
    public class CreateInstallSheetDetailsRequest
    {
        /// <summary>
        /// 设备型号 PL680-RO-D
        /// </summary>
        public string ProductSN { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 设备型号名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 设备图片
        /// </summary>
        public string DeviceImage { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 单据来源编号
        /// 安装单单号、 现场安装单单号、 租赁安装单单号
        /// </summary>
        public string SourceNo { get; set; }
    }
}
