using System.ComponentModel;

namespace TortaBex.Application.Enums.Devices
{
    /// <summary>
    /// 设备权限类型
    /// </summary>
    public enum EmployeeDevicesCodeType
    {
        /// <summary>
        /// 管理权限
        /// </summary>
        [Description("管理权限")]
        Admin = 1,
        /// <summary>
        /// 查看权限
        /// </summary>
        [Description("查看权限")]
        View = 2
    }
}
