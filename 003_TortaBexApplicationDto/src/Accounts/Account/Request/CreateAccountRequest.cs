/*
 * Carries the fields needed to create an account: OpenId and UnionId identifiers, mobile number,
 * avatar, names, sex and a location from country down to district, on top of what RequestBase
 * adds.
 */
using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.Accounts.Account.Request
{
    public class CreateAccountRequest : RequestBase
    {
        /// <summary>
        /// Every string property starts as an empty string instead of null, so a field the caller
        /// leaves out reads as empty.
        /// </summary>
        public string OpenId { get; set; } = string.Empty;

        public string UnionId { get; set; } = string.Empty; 

        public string Mobile { get; set; } = string.Empty;

        public string AvatarUrl { get; set; } = string.Empty;

        public string TrueName { get; set; } = string.Empty;

        public string NickName { get; set; } = string.Empty;

        public SexTypes Sex { get; set; }

        public string Country { get; set; } = string.Empty;

        public string Province { get; set; } = string.Empty;

        public string City { get; set; } = string.Empty;

        public string District { get; set; } = string.Empty;

    }
}
