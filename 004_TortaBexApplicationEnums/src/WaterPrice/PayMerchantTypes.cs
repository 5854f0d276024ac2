using System.ComponentModel;

namespace TortaBex.Application.Enums.WaterPrice
{
    /// <summary>
    /// 客商支付方式
    /// </summary>
    public enum PayMerchantTypes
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
        /// 银行卡
        /// </summary>
        [Description("银行卡")]
        BankCard = 3,
        /// <summary>
        /// 充值卡
        /// </summary>
        [Description("充值卡")]
        RechargeableCard = 4,
        /// <summary>
        /// 随行付
        /// </summary>
        [Description("随行付")]
        QFP = 5
    }
}
