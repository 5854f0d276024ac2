using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 代理商类型
    /// </summary>
    public enum AgentTypes
    {
        /// <summary>
        /// Super is 0, so an unset value reads as a super agent.
        /// </summary>
        [Description("超级代理商")]
        Super = 0,

        /// <summary>
        /// Level numbers match the level names.
        /// </summary>
        [Description("一级代理商")]
        Level1 = 1,
        [Description("二级代理商")]
        Level2 = 2,
        [Description("国内客户")]
        DomesticCustomers = 3
    }
}
