/*
 * Lease payment state: unpaid (1), paid (2) or payment cancelled (3); zero matches no member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Lease
{
    /// <summary>
    /// 支付状态
    /// </summary>
    public enum PayStatusType
    {
        [Description("未支付")]
        Unpaid = 1,
        [Description("已支付")]
        Paid = 2,
        [Description("取消支付")]
        Cancel = 3
    }
}
