/*
 * Agent categories numbered 0 to 10: super, first and second level, domestic customer, agent,
 * business, dealer, installer, regional, self-run and store.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 代理商类型
    /// </summary>
    public enum AgentTypes
    {
        /// <summary>
        /// Super takes 0, the default value, so an agent type never assigned is read as a super
        /// agent.
        /// </summary>
        [Description("超级代理商")]
        Super = 0,

        [Description("一级代理商")]
        Level1 = 1,
        [Description("二级代理商")]
        Level2 = 2,
        [Description("国内客户")]
        DomesticCustomers = 3,
        [Description("代理商")]
        Agent = 4,
        [Description("商务代理商")]
        Business = 5,
        [Description("经销商")]
        Dealer = 6,
        [Description("安装商")]
        Installation = 7,
        [Description("区域代理商")]
        Regional = 8,
        [Description("自营")]
        SelfEmployed = 9,
        [Description("门店")]
        Store = 10
    }
}
