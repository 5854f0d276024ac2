/*
 * Paging request for account-tenant lists that adds no members to RequestPagingBase.
 */
namespace TortaBex.Application.Dto.Accounts.AccountTenants.Requests
{
    public class AccountTenantsPagingRequest : RequestPagingBase
    {
    }
}
