/*
 * Returns one account's full profile with its state, creation times, balance and card number, and
 * the tenant memberships in Tenants, each given as an AccountTenantsDetaileResponse.
 */
using TortaBex.Application.Dto.Accounts.AccountTenants.Responses;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Account;
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Accounts.Account.Response
{
    public class AccountDetailResponse
    {
        public Guid Id { get; set; }
        public string OpenId { get; set; }
        public Guid TenantId { get; set; }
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
        /// <summary>
        /// There are two creation times: AccountCreationTime belongs to the account itself, and
        /// AccountTenantCreationTime belongs to its link with the tenant in TenantId.
        /// </summary>
        public DateTime AccountCreationTime { get; set; }
        public DateTime AccountTenantCreationTime { get; set; }
        public decimal Balance { get; set; }

        public string CardNo { get; set; }

        /// <summary>
        /// Tenants has no initializer, so it stays null until a list is assigned.
        /// </summary>
        public List<AccountTenantsDetaileResponse> Tenants { get; set; }

    }
}
