/*
 * Registers an account as a member of a tenant. The only constructor requires all four values, so
 * the type cannot be built without arguments, but each property can still be changed afterwards.
 */
using System;

namespace TortaBex.Application.Dto.Accounts.AccountTenants.Requests
{
    /// <summary>
    /// 注册会员
    /// </summary>
    public class RegisteredMemberRequest
    {
        public RegisteredMemberRequest(Guid accountId, Guid tenantId, string tenantName, string tenantNo)
        {
            AccountId = accountId;
            TenantId = tenantId;
            TenantName = tenantName;
            TenantNo = tenantNo;
        }

        public Guid AccountId { get; set; }
        public Guid TenantId { get; set; }
        public string TenantName { get; set; }
        public string TenantNo { get; set; }

    }
}
