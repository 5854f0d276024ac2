/*
 * Direction of a balance movement: Consumption (1) is spending from the balance and Recharge (2)
 * is adding to it, each with a Chinese display label.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Account
{
    /// <summary>
    /// 余额流水方式
    /// </summary>
    public enum BalanceFlowTypes
    {
        [Description("消费")]
        Consumption = 1,
        [Description("充值")]
        Recharge = 2
    }
}
