/*
 * WeChat login model for water sales: UserModelBase fields plus one tenant's details.
 */
using TortaBex.Application.Dto.Accounts.AccountTenants.Responses;

namespace TortaBex.Application.Dto;

public class WaterSalesWeChatAccountModel : UserModelBase
{
    public AccountTenantsDetaileResponse Tenant { get; set; }
}
