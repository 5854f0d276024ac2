/*
 * Card list response with an empty constructor and no properties declared.
 */
using TortaBex.Application.Enums.Card;

namespace TortaBex.Application.Dto.Accounts.Card.Responses
{
    public class CardListResponse
    {
        public CardListResponse()
        {
        }
    }
}
