using System.ComponentModel;

namespace TortaBex.Application.Enums.Order
{
    /// <summary>
    /// 退款状态
    /// </summary>
    public enum RefundStatus
    {
        /// <summary>
        /// 退款中
        /// </summary>
        [Description("退款中")]
        Refunding = 1,
        /// <summary>
        /// 已退款
        /// </summary>
        [Description("已退款")]
        Refunded = 2
    }
}
