/*
 * Sales order payment method, 1 to 4: Alipay, WeChat, bank card or recharge card, the same values
 * as WaterPrice PayMerchantTypes without QFP (5).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 支付方式
    /// </summary>
    public enum PaymentMethods
    {
        [Description("支付宝")]
        Alipay = 1,
        [Description("微信")]
        WeChat = 2,
        [Description("银行卡")]
        BankCard = 3,
        [Description("充值卡")]
        RechargeableCard = 4
    }
}
