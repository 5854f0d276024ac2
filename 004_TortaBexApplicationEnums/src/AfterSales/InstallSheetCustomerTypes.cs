/*
 * Customer categories on an install sheet, numbered 1 to 7: buy, lease, agent, building, customer,
 * enterprise and personal, each labelled in a Description attribute.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    public enum InstallSheetCustomerTypes
    {
        [Description("购买")]
        Buy = 1,
        [Description("租赁")]
        Lease = 2,
        [Description("代理商")]
        Agent = 3,
        [Description("楼宇")]
        Build = 4,
        [Description("客户")]
        Customer = 5,
        [Description("企业")]
        Enterprice = 6,
        [Description("个人")]
        Personal = 7
    }
}
