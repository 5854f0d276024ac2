/*
 * Origin of an install work order, numbered 1 to 10: direct and lease orders and their returns,
 * manual entry, exchange, on-site install, invasion, trial and sales.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 工单来源
    /// </summary>
    public enum InstallSheetSourceTypes
    {
        /// <summary>
        /// Default is 0, so an unset source field reads as this member and not as any real origin.
        /// </summary>
        [Description("默认")]
        Default = 0,
        [Description("直营订单")]
        Order = 1,
        [Description("直营退货订单")]
        ReturnOrder = 2,
        [Description("租赁订单")]
        LeaseOrder = 3,
        [Description("租赁退货订单")]
        ReturnLeaseOrder = 4,
        [Description("人工")]
        Artificial = 5,
        [Description("换货")]
        Exchange = 6,
        [Description("现场安装")]
        Install = 7,
        [Description("入侵")]
        Invasion = 8,
        [Description("试用")]
        Probation = 9,
        [Description("销售")]
        Sales = 10,
    }
}
