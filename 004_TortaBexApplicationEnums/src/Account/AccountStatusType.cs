/*
 * Account validity states, labelled valid (1) and invalid (2); zero, the default value of the
 * enum, matches neither member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Account
{
    /// <summary>
    /// 状态
    /// </summary>
    public enum AccountStatusType
    {
        [Description("有效")]
        Normal = 1,
        [Description("无效")]
        Invalid = 2
    }
}
