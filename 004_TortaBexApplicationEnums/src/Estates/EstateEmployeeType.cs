/*
 * Estate employee rank: SuperAdmin (1), or Staff (2), whose label reads administrator.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Estates
{
    public enum EstateEmployeeType
    {
        /// <summary>
        /// 超级管理员
        /// </summary>
        [Description("超级管理员")]
        SuperAdmin = 1,

        /// <summary>
        /// 管理员
        /// </summary>
        [Description("管理员")]
        Staff = 2
    }
}
