/*
 * Paged filter for listing accounts by account and tenant Guid, a creation time window, and
 * mobile, account number and name text.
 */
using System;

namespace TortaBex.Application.Dto.Accounts.Account.Request
{
    public class GetAccountListRequest : RequestPagingBase
    {
        public Guid AccountId { get; set; }
        public Guid TenantId { get; set; }
        /// <summary>
        /// StartTime and EndTime are nullable, so either end of the time window can be left open.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string Mobile { get; set; } = string.Empty;

        public string AccountNo { get; set; } = string.Empty;
        public string TrueName { get; set; } = string.Empty;

        public string NickName { get; set; } = string.Empty;
    }
}
