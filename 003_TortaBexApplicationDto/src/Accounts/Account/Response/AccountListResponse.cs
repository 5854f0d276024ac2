/*
 * Defines two result types. The first is a flat account list row that joins account profile data
 * with the tenant and the agent it belongs to. The second is a small result for an OpenId lookup
 * that carries a session and a new-user flag.
 */
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.Account.Response
{
    public class AccountListResponse
    {
        public Guid Id { get; set; }

        /// <summary>
        /// AccountTenantId identifies the account-to-tenant link this row came from and is separate
        /// from the account's own Id.
        /// </summary>
        public Guid AccountTenantId { get; set; }

        public string OpenId { get; set; }

        /// <summary>
        /// TenantId, the two creation times and Balance are nullable, so a row may carry no tenant,
        /// and these fields may then be null.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 租户公司名称
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string TenantPhone { get; set; }

        public string UnionId { get; set; }

        public string Mobile { get; set; }

        public string AvatarUrl { get; set; }

        public string AccountNo { get; set; }

        public string TrueName { get; set; }

        public string NickName { get; set; }

        public SexTypes Sex { get; set; }

        public string Country { get; set; }

        public string Province { get; set; }

        public string City { get; set; }

        public string District { get; set; }

        public AccountStatusType State { get; set; }

        public DateTime? AccountCreationTime { get; set; }

        public DateTime? AccountTenantCreationTime { get; set; }

        public decimal? Balance { get; set; }

        public string CardNo { get; set; }

        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; }
        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }
        /// <summary>
        /// 代理商手机号
        /// </summary>
        public string AgentMobile { get; set; }
    }


    /// <summary>
    /// Result of looking up an account by OpenId: the account Id, a Code, a SessionId and
    /// IsNewUser, which stays false unless it is set.
    /// </summary>
    public class WaterSalesAccountByOpenIdResponse
    {
        public Guid Id { get; set; }

        public string Code { get; set; }

        public string OpenId { get; set; }

        public string SessionId { get; set; }

        /// <summary>
        /// 是否是新用户
        /// </summary>
        public bool IsNewUser { get; set; }

    }
}
