/*
 * Three-step maintenance sheet status: not processed (1), processed (2) and evaluated (3); zero
 * matches no member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 维护单状态
    /// </summary>
    public enum RepairSheetStatus
    {
        [Description("未处理")]
        NotProcessed = 1,
        [Description("已处理")]
        Processed = 2,
        [Description("已评价")]
        Evaluated = 3
    }
}
