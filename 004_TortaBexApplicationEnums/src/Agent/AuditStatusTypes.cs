/*
 * Lease audit state: waiting for audit (1) or audited (2); zero matches neither.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 租赁审核状态
    /// </summary>
    public enum AuditStatusTypes
    {
        [Description("待审核")]
        WaitAudit = 1,
        [Description("已审核")]
        Audited = 2
    }
}
