/*
 * Carries the account and tenant Guids, the card number and the initial status needed to create a
 * card.
 */
using System;
using TortaBex.Application.Enums.Account;
using TortaBex.Application.Enums.Card;

namespace TortaBex.Application.Dto.Accounts.Card.Requests
{
    public class CreateCardRequest
    {
        public Guid AccountId { get;  set; }
        public Guid TenantId { get;  set; }
        public string CardNo { get;  set; }
        public CardStatusType Status { get;  set; }
    }
}
