/*
 * Card validity: valid (1) or invalid (2), the same values and labels as AccountStatusType.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Card
{
    /// <summary>
    /// 状态
    /// </summary>
    public enum CardStatusType
    {
        [Description("有效")]
        Normal = 1,
        [Description("无效")]
        Invalid = 2
    }
}
