using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 安装单 - 安装单详情
    /// </summary>
    public class UpdateInstallSheetImagesRequest
    {
        /// <summary>
        /// 安装单ID
        /// </summary>
        public Guid InstallSheetId { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 订单图片
        /// </summary>
        public List<string> ImageUrl { get; set; } = new List<string>();
    }
}
