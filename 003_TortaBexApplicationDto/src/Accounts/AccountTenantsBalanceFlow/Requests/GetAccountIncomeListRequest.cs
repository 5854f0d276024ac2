/*
 * Input for listing one tenant's account income at a given time; unlike GetAccountIncomeRequest,
 * it has no paging settings.
 */
using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenantsBalanceFlow.Requests
{
    public class GetAccountIncomeListRequest
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid TenantId { get; set; }

        /// <summary>
        /// 收入时间
        /// </summary>
        public DateTime IncomeTime { get; set; }

        public AccountIncomeDataTypes DataType { get; set; }
    }
}
