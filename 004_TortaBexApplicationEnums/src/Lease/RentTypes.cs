/*
 * Rental parties: Agent (1), Braretia (2), and General (3), labelled ordinary.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Lease
{
    public enum RentTypes
    {
        [Description("代理商")]
        Agent = 1,
        [Description("示例公司")]
        Braretia = 2,
        [Description("普通")]
        General = 3
    }
}
