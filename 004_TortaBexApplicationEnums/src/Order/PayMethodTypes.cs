using System.ComponentModel;

namespace TortaBex.Application.Enums.Order
{
    /// <summary>
    /// 支付方式
    /// </summary>
    public enum PayMethodTypes
    {
        /// <summary>
        /// 支付宝
        /// </summary>
        [Description("支付宝")]
        Alipay = 1,
        /// <summary>
        /// 微信
        /// </summary>
        [Description("微信")]
        WeChat = 2,
        /// <summary>
        /// IC
        /// </summary>
        [Description("IC")]
        IC = 3,
        /// <summary>
        /// 余额
        /// </summary>
        [Description("余额")]
        Balance = 4
    }
}
