/*
 * Merchant payment modes with sparse values 2, 5, 6 and 7 (monthly, custom bill, Alipay, prepaid);
 * 1, 3 and 4 match no member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 客商支付方式
    /// </summary>
    public enum PayMerchantMethodTypes
    {
        [Description("月结")]
        Monthly = 2,
        [Description("自定义账单")]
        DIY = 5,
        [Description("支付宝")]
        ALIPAY = 6,
        [Description("预付")]
        InAdvanceByMode = 7
    }
}
