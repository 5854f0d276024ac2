/*
 * Carries the editable profile fields of an existing account, which is found by Id; OpenId and
 * UnionId are not among the fields.
 */
using TortaBex.Application.Enums;
using System;

namespace TortaBex.Application.Dto.Accounts.Account.Request
{
    public class UpdateAccountRequest 
    {    
        public Guid Id { get; set; }

        /// <summary>
        /// Strings default to empty, and Sex falls back to the enum's zero value when it is not
        /// set.
        /// </summary>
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
