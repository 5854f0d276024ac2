using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Responses
{
    /// <summary>
    /// Every property has a private setter and there is no constructor. Code outside this class
    /// cannot set any value, so instances built elsewhere keep the defaults: empty Guids, zero
    /// amounts and null strings. BeforeBalance, AfterBalance and Money describe one balance change
    /// for one account-tenant pairing.
    /// </summary>
    public class AccountTenantsBalanceFlowDatailResponse
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public Guid AccountId { get; private set; }

        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid TenantId { get; private set; }

        /// <summary>
        /// 账户租户ID
        /// </summary>
        public Guid AccountTenantsId { get; private set; }

        /// <summary>
        /// 卡片编号
        /// </summary>
        public string CardNo { get; private set; }

        /// <summary>
        /// 变动前金额
        /// </summary>
        public decimal BeforeBalance { get; private set; }
        /// <summary>
        /// 变动后金额
        /// </summary>
        public decimal AfterBalance { get; private set; }
        /// <summary>
        /// 变动金额
        /// </summary>
        public decimal Money { get; private set; }

        /// <summary>
        /// 用户/租户
        /// </summary>
        public AccountBalancePayType PayType { get; private set; }
        /// <summary>
        /// 充值类型
        /// </summary>
        public RechargeTypes RechargeType { get; private set; }
        /// <summary>
        /// 余额变动类型
        /// </summary>
        public BalanceFlowTypes BalanceFlowType { get; private set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; private set; }
    }
}
