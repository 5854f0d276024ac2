/*
 * Customer file lifecycle: Created (1) is labelled awaiting audit, then audited (2) or voided (3).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 客户档案状态
    /// </summary>
    public enum CustomerFillingStatus
    {
        [Description("待审核")]
        Created = 1,
        [Description("已审核")]
        Audited = 2,
        [Description("已作废")]
        Abolished = 3

    }
}
