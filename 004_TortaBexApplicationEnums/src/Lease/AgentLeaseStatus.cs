using System.ComponentModel;

namespace TortaBex.Application.Enums.Lease
{
    /// <summary>
    /// 代理商租赁状态
    /// </summary>
    public enum AgentLeaseStatus
    {
        /// <summary>
        /// A lease moves in order from draft to terminated.
        /// </summary>
        [Description("草稿")]
        Draft = 1,
        [Description("未开始")]
        NotStarted = 2,
        [Description("进行中")]
        Running = 3,
        [Description("已到期")]
        Expired = 4,
        [Description("已终止")]
        Terminated = 5
    }
}
