/*
 * Roles a user can hold, numbered 1 to 15 with one label each, from salesman and assistant through
 * administrator, dispatcher, factory head and manager. Agent roles sit at 5, 12, 13 and 14, so
 * testing for Agent (5) alone does not cover retail, secondary or wholesale agents.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agents
{
    /// <summary>
    /// 角色类型
    /// </summary>
    public enum RoleTypes
    {
        [Description("业务员")]
        Salesman = 1,
        [Description("助理")]
        Assistant = 2,
        [Description("技工")]
        Mechanic = 3,
        [Description("超级管理员")]
        Administrator = 4,
        [Description("代理商")]
        Agent = 5,
        [Description("售后主管")]
        Director = 6,
        [Description("调度员")]
        Dispatcher = 7,
        [Description("员工")]
        Employee = 8,
        [Description("厂长")]
        FactoryMaster = 9,
        [Description("租赁公司超级管理员")]
        LeaseholdCompanySuperAdministrator = 10,
        [Description("经理")]
        Manager = 11,
        [Description("零售代理商")]
        RetailAgent = 12,
        [Description("二级代理商")]
        SecondaryAgent = 13,
        [Description("批发代理商")]
        WholesaleAgent = 14,
        /// <summary>
        /// The member name is itself Chinese, labelled partner, and is written RoleTypes.合伙人 in
        /// code.
        /// </summary>
        [Description("合伙人")]
        合伙人 = 15
    }
}
