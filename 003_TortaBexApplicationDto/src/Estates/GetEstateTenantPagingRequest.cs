/*
 * Tenant paging request keyed by agent account, empty unless set.
 */
namespace TortaBex.Application.Dto.Estates;

public class GetEstateTenantPagingRequest : RequestPagingBase
{
    /// <summary>
    /// 经销商账号
    /// </summary>
    public string AgentNo { get; set; } = string.Empty;
}
