using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountIncome.Response
{
    /// <summary>
    /// Daily income summary for a tenant, split by payment channel; a null TenantId is allowed.
    /// </summary>
    public class AccountIncomeListResponse
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid ? TenantId { get; private set; }

        /// <summary>
        /// 总营收[用户账户余额 = 用户充值总额 - 充值退款总额 + 收取订单金额 - 退还订单金额]
        /// </summary>
        public decimal SumDayTotalRevenue { get; private set; }

        /// <summary>
        /// 微信营收[微信小程序 + 微信公众号]
        /// </summary>
        public decimal WeChatIncome { get; private set; }

        /// <summary>
        /// 支付宝营收[支付支付小程序 + 支付支付公众号]
        /// </summary>
        public decimal AlipayIncome { get; private set; }

        /// <summary>
        /// 充值营收[充值渠道]
        /// </summary>
        public decimal RechargeIncome { get; private set; }

        /// <summary>
        /// 收入时间
        /// </summary>
        public DateTime IncomeTime { get; private set; }
            
    }
}
