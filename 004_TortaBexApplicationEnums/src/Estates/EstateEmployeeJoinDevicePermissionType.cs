/*
 * Device permission for an estate employee; Admin (2) is declared before Viewer (1), but
 * Enum.GetValues lists Viewer first because it sorts by value, and EmployeeDevicesCodeType numbers
 * admin as 1 instead.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Estates
{
    public enum EstateEmployeeJoinDevicePermissionType
    {
        /// <summary>
        /// 管理员
        /// </summary>
        [Description("管理员")]
        Admin = 2,
        /// <summary>
        /// 查看员
        /// </summary>
        [Description("查看员")]
        Viewer = 1
    }
}
