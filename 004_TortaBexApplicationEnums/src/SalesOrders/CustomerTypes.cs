/*
 * Sales order customer kinds: first-level agent (1), second-level agent (2) or mechanic (3);
 * Agents.CustomerTypes is a separate enum of the same name.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 客户类型
    /// </summary>
    public enum CustomerTypes
    {
        [Description("一级代理商")]
        FirstAgent = 1,
        [Description("二级代理商")]
        SecondaryAgent = 2,
        [Description("技工")]
        Mechanic = 3
    }
}
