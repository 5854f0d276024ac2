/*
 * Lease customer kinds; DomesticCustomers (3) is declared before Estate (2), labelled property
 * company, and only the numeric values identify a member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Lease
{
    /// <summary>
    /// 租赁客户类型
    /// </summary>
    public enum LeaseCustomerTypes
    {
        [Description("一级代理商")]
        Level1 = 1,
        [Description("国内客户")]
        DomesticCustomers = 3,
        [Description("物业公司")]
        Estate = 2,
        [Description("客户")]
        Customer = 4
    }
}
