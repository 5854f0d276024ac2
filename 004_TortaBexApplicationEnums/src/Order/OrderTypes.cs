using System.ComponentModel;

namespace TortaBex.Application.Enums.Order
{
    /// <summary>
    /// 订单类型
    /// </summary>
    public enum OrderTypes
    {
        /// <summary>
        /// 消费
        /// </summary>
        [Description("消费")]
        Consumption = 1,
        /// <summary>
        /// 充值
        /// </summary>
        [Description("充值")]
        Recharge = 2
    }
}
