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
        Terminated = 5,
        [Description("已取消")]
        Cancel = 6,
        [Description("正常")]
        Normal = 7,
        [Description("已保存")]
        Preservation = 8,
        /// <summary>
        /// Zero, the status of a lease that the form has not saved yet.
        /// </summary>
        [Description("待确认")]
        Ready = 0,
        [Description("待生效")]
        ToBe = 9,
        [Description("租赁中")]
        Under = 10
    }
}
