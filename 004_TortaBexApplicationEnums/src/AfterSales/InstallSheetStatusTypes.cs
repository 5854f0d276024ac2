/*
 * Install sheet progress: not installed (1), installed (2), activated (3), and Advance (4),
 * labelled ahead of time.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    public enum InstallSheetStatusTypes
    {
        [Description("未安装")]
        NotInstalled = 1,
        [Description("已安装")]
        Installed = 2,
        [Description("已激活")]
        Activated = 3,
        [Description("提前")]
        Advance = 4
    }
}
