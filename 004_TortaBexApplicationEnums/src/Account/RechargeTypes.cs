/*
 * How a recharge was made; Acquiescence (0), labelled default, is what an unset field holds, while
 * 1 and 2 mark self recharge and agent recharge.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Account
{
    /// <summary>
    /// 充值类型
    /// </summary>
    public enum RechargeTypes
    {
        [Description("默认")]
        Acquiescence = 0,
        [Description("自主充值")]
        SelfRecharge = 1,
        [Description("代理充值")]
        AgentRecharge = 2
    }
}
