/*
 * Maintenance sheet kinds; 1 to 3 match RepairSheetType, with Replace labelled core change, and
 * calibration (4) and upkeep (5) extend the range.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 维修单类型
    /// </summary>
    public enum RepairSheetTypes
    {
        [Description("移装")]
        Relocation = 1,
        [Description("换芯")]
        Replace = 2,
        [Description("维修")]
        Repair = 3,
        [Description("校准")]
        Calibration = 4,
        [Description("保养")]
        Maintenance = 5
    }
}
