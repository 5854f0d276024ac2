using System.ComponentModel;

namespace TortaBex.Application.Enums.Agents
{
    /// <summary>
    /// 客户类型
    /// </summary>
    public enum CustomerTypes
    {
        /// <summary>
        /// 组织
        /// </summary>
        [Description("组织")]
        Organization = 1,
        /// <summary>
        /// 个人
        /// </summary>
        [Description("个人")]
        Personal = 2
    }
}
