/*
 * Names an install sheet and the device numbers on it whose status is to be updated.
 */
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.AfterSales.Request
{
    /// <summary>
    /// 更新安装单详情状态 - 请求参数
    /// </summary>
    public class UpdateInstallSheetByDeviceStatusRequest
    {     
        /// <summary>
        /// Leaves DeviceNos as the empty list from its initializer.
        /// </summary>
        public UpdateInstallSheetByDeviceStatusRequest()
        {           
        }

        /// <summary>
        /// Replaces the default list with the list passed in, so DeviceNos becomes null if the
        /// caller passes null.
        /// </summary>
        public UpdateInstallSheetByDeviceStatusRequest(Guid installSheetId, List<string> deviceNos)
        {
            InstallSheetId = installSheetId;
            DeviceNos = deviceNos;
        }

        /// <summary>
        /// 安装单Id
        /// </summary>
        public Guid InstallSheetId { get; set; }

        /// <summary>
        /// 设备编号列表
        /// </summary>
        public List<string> DeviceNos { get; set; } = new List<string>();
    }
}
