/*
 * Who a mechanic belongs to: an agent (1), Braretia (2), or install-and-repair staff (3).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    public enum MechanicTypes
    {
        [Description("代理商")]
        Agent = 1,
        [Description("示例公司直属")]
        Braretia = 2,
        [Description("安装维修")]
        InstallerAndRepairer = 3
    }
}
