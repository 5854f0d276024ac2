/*
 * Query input for fetching one tenant's account income at a given time, with paging settings
 * inherited from RequestPagingBase.
 */
using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountIncome.Request
{
    public class GetAccountIncomeRequest :RequestPagingBase
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid TenantId { get; set; }
        /// <summary>
        /// 收入时间
        /// </summary>
        public DateTime IncomeTime { get; set; }

        /// <summary>
        /// Income data category for the query; it defaults to the enum's zero value when unset.
        /// </summary>
        public AccountIncomeDataTypes DataType { get; set; }
    }
}
