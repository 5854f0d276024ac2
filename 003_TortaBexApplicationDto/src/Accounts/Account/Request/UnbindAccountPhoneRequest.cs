/*
 * Names an account by Id and gives the mobile number to unbind from it.
 */
using System;

namespace TortaBex.Application.Dto.Accounts.Account.Request
{
    public class UnbindAccountPhoneRequest
    {
        public Guid Id { get; set; }
        public string Mobile { get; set; }
    }
}
