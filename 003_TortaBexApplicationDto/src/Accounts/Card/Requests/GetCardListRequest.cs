/*
 * Paged card query narrowed by account Guid and tenant Guid.
 */
using System;

namespace TortaBex.Application.Dto.Accounts.Card.Requests
{
    public class GetCardListRequest:RequestPagingBase
    {

        public Guid AccountId { get; set; }

        public Guid TenantId { get; set; }
    }
}
