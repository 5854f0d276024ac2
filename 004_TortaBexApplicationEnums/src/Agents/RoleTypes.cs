using System.ComponentModel;

namespace TortaBex.Application.Enums.Agents
{
    /// <summary>
    /// 角色类型
    /// </summary>
    public enum RoleTypes
    {
        /// <summary>
        /// Administrator is 4, the highest value, although values are not ordered by rank.
        /// </summary>
        [Description("业务员")]
        Salesman = 1,
        [Description("助理")]
        Assistant = 2,
        [Description("技工")]
        Mechanic = 3,
        [Description("超级管理员")]
        Administrator = 4
    }
}
