/*
 * Repair work order kinds: relocation (1), consumable replacement (2) and fault repair (3), the
 * same numbers RepairSheetTypes uses.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 工单类型
    /// </summary>
    public enum RepairSheetType
    {
        [Description("移装")]
        Relocation = 1,
        [Description("耗材更换")]
        Replace = 2,
        [Description("故障维修")]
        Repair = 3
    }
}
