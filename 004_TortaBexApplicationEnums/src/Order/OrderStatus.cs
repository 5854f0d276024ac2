using System.ComponentModel;

namespace TortaBex.Application.Enums.Order
{
    /// <summary>
    /// 支付状态
    /// </summary>
    public enum OrderStatus
    {
        /// <summary>
        /// 未支付
        /// </summary>
        [Description("未支付")]
        Unpaid = 1,
        /// <summary>
        /// 已支付
        /// </summary>
        [Description("已支付")]
        Paid = 2,
        /// <summary>
        /// 已退款
        /// </summary>
        [Description("已退款")]
        Refunded = 3,
        /// <summary>
        /// 已取消
        /// </summary>
        [Description("已取消")]
        Cancelled = 4
    }
}
