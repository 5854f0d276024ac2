/*
 * Work order status with six values, adding dispatched (2), completed (5) and waiting for check
 * (6); the shared labels take other numbers than in RepairSheetStatus, where processed is 2 rather
 * than 3 here.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 工单状态
    /// </summary>
    public enum RepairSheetStatusTypes
    {
        [Description("待处理")]
        NotProcessed = 1,
        [Description("已派工")]
        Dispatch = 2,
        [Description("已处理")]
        Processed = 3,
        [Description("已评价")]
        Evaluated = 4,
        [Description("已完成")]
        Completed = 5,
        [Description("待检查")]
        WaitingCheck = 6
    }
}
