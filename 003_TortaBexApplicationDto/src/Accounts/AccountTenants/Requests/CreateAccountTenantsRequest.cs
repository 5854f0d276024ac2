/*
 * Carries what is needed to add an account to a tenant: both Guids, the tenant name and number,
 * level, status, discount, opening balance and a list of balance flow requests.
 */
using TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Requests;
using TortaBex.Application.Enums.Account;
using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Accounts.AccountTenants.Requests
{
    public class CreateAccountTenantsRequest
    {
        public Guid AccountId { get; set; }
        public Guid TenantId { get; set; }
        public string TenantName { get; set; }
        public string TenantNo { get; set; }
        public AccountLevelType Level { get; set; }
        public AccountStatusType Status { get; set; }
        public decimal Discount { get; set; }
        public decimal Balance { get; set; }

        /// <summary>
        /// BalanceFlows has a private setter and no initializer, so callers cannot assign it and it
        /// is null until code inside this class sets it.
        /// </summary>
        public virtual List<CreateAccountTenantsBalanceFlowRequest> BalanceFlows { get; private set; }
    }
}
