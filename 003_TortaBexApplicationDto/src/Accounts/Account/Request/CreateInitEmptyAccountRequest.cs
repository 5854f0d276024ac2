/*
 * Holds only the OpenId and UnionId for an account created without any profile data.
 */
using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.Accounts.Account.Request
{
    public class CreateInitEmptyAccountRequest
    {
        public string OpenId { get; set; }
        public string UnionId { get; set; }
    }
}
