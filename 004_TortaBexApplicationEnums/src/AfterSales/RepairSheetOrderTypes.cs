/*
 * Who raised a repair order: a customer (1), an alarm (2), or an agent reporting a repair (3).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 报修订单类型
    /// </summary>
    public enum RepairSheetOrderTypes
    {
        [Description("客户")]
        Customer = 1,
        [Description("告警")]
        Alarm = 2,
        [Description("代理商报修")]
        AgentRepair = 3
    }
}
