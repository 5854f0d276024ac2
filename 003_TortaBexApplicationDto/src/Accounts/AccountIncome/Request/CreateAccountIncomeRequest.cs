/*
 * Carries the input for creating an account income record for one tenant at a given income time.
 */
using TortaBex.Application.Enums.Account;
using System;

namespace TortaBex.Application.Dto.Accounts.AccountIncome.Request
{
    public class CreateAccountIncomeRequest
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
        /// Income data category; if it is never assigned, it stays at the enum's zero value.
        /// </summary>
        public  AccountIncomeDataTypes DataType { get; set; }
    }
}
