/*
 * Returns one account-to-tenant link: its Id, the account and tenant Guids, the tenant name and
 * number, level, status, discount and balance.
 */
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenants.Responses
{
    public class AccountTenantsDetaileResponse
    {
        public Guid Id { get; set; }
        public Guid AccountId { get; set; }
        public Guid TenantId { get; set; }
        public string TenantName { get; set; }
        public string TenantNo { get; set; }
        public AccountLevelType Level { get; set; }
        public AccountStatusType Status { get; set; }
        public decimal Discount { get; set; }
        public decimal Balance { get; set; }
    }
}
