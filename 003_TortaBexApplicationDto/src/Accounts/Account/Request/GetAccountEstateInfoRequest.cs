/*
 * Identifies one account within one tenant by their two Guid keys.
 */
using System;

namespace TortaBex.Application.Dto.Accounts.Account.Request
{
    public class GetAccountEstateInfoRequest
    {
		public Guid AccountId { get; set; }

		public Guid TenantId { get; set; }
    }
}
