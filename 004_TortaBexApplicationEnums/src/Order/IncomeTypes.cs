/*
 * Income channels Alipay (1), WeChat (2) and recharge (5); values 3 and 4 match no member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Order
{
    public enum IncomeTypes
    {
        [Description("支付宝")]
        Alipay = 1,
        [Description("微信")]
        WeChat = 2,
        [Description("充值")]
        Recharge = 5
    }
}
