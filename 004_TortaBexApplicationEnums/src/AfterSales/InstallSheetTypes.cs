/*
 * Kind of work order; Default (0) is what an unset field holds, and 1 to 3 mark common, install
 * and sales sheets.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 工单类型
    /// </summary>
    public enum InstallSheetTypes
    {
        [Description("默认")]
        Default = 0,
        [Description("普通")]
        Common = 1,
        [Description("安装")]
        Install = 2,
        [Description("销售")]
        Sales = 3
    }
}
