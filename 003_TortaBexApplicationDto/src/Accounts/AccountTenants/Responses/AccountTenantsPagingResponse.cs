/*
 * Paging response for account-tenant links that adds no members to ResponseBase.
 */
namespace TortaBex.Application.Dto.Accounts.AccountTenants.Responses
{
    public class AccountTenantsPagingResponse : ResponseBase
    {
    }
}
