using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Responses
{
    /// <summary>
    /// One row of balance history. It adds tenant and agent contact fields, OrderNo and
    /// CreationTime, which the detail response lacks. All setters are public here. TenantId is
    /// nullable while AccountTenantsId is not, so a row without a tenant still carries a pairing
    /// id, which may be Guid.Empty. BeforeBalance, AfterBalance and Money are decimals, so the
    /// three amounts keep exact cents.
    /// </summary>
    public class AccountTenantsBalanceFlowListResponse
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public Guid AccountId { get; set; }

        /// <summary>
        /// 租户ID
        /// 总部为空
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 租户名称
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 租户电话
        /// </summary>
        public string TenantPhone { get; set; }

        /// <summary>
        /// 账户租户ID
        /// </summary>
        public Guid AccountTenantsId { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 代理商电话
        /// </summary>
        public string AgentMobile { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 卡片编号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 变动前金额
        /// </summary>
        public decimal BeforeBalance { get; set; }
        /// <summary>
        /// 变动后金额
        /// </summary>
        public decimal AfterBalance { get; set; }
        /// <summary>
        /// 变动金额
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 用户/租户
        /// </summary>
        public AccountBalancePayType PayType { get; set; }
        /// <summary>
        /// 充值类型
        /// </summary>
        public RechargeTypes RechargeType { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
