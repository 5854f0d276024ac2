using System.ComponentModel;

namespace TortaBex.Application.Enums.Account
{
    /// <summary>
    /// 余额支付方式
    /// </summary>
    public enum AccountBalancePayType
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Acquiescence = 0,
        /// <summary>
        /// 线上扫码
        /// </summary>
        [Description("线上")]
        OnLine = 1,
        /// <summary>
        /// IC卡
        /// </summary>
        [Description("Ic卡")]
        Ic = 2
    }
}
