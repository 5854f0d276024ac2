/*
 * Paged filter for account-tenant links by account and tenant Guid and by mobile, account number
 * and names; the strings default to empty.
 */
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenants.Requests
{
    public class GetAccountTenantsListRequest : RequestPagingBase
    {
        public Guid AccountId { get; set; }

        public Guid TenantId { get; set; }

        public string Mobile { get; set; } = string.Empty;

        public string AccountNo { get; set; } = string.Empty;

        public string TrueName { get; set; } = string.Empty;

        public string NickName { get; set; } = string.Empty;

    }
}
