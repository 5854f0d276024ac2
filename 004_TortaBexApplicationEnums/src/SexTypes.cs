/*
 * Gender with Default (3) labelled unknown; since 0 matches no member, a field never assigned is
 * not Default.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums
{
    /// <summary>
    /// 性别
    /// </summary>
    public enum SexTypes
    {
        [Description("未知")]
        Default = 3,

        [Description("男")]
        Man = 1,

        [Description("女")]
        Girl = 2
    }
}
