/*
 * Carries profile fields for the account with the given Id. Its members match UpdateAccountRequest
 * one for one, but it is a separate type.
 */
using TortaBex.Application.Enums;
using System;

namespace TortaBex.Application.Dto.Accounts.Account.Request
{
    public class UpdateInitEmptyAccountRequest 
    {
        /// <summary>
        /// Id is a Guid, so it is Guid.Empty when the caller leaves it out.
        /// </summary>
        public Guid Id { get; set; }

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
