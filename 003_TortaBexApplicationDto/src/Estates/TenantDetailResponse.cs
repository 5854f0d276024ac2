/*
 * Carries a tenant's identity and contact details together with those of its agent.
 */
namespace TortaBex.Application.Dto.Estates;

public class TenantDetailResponse
{
    /// <summary>
    /// The parameterless constructor leaves every string property null until it is assigned.
    /// </summary>
    public TenantDetailResponse()
    {
        
    }
    /// <summary>
    /// Mind the parameter order: the tenant contact name comes fourth, after the tenant mobile, and
    /// is assigned last, so positional callers must match it.
    /// </summary>
    public TenantDetailResponse(string tenantName, string tenantNo, string tenantMobile, string tenantContactName, string agentNo, string agentName, string agentMobile)
    {
        TenantName = tenantName;
        TenantNo = tenantNo;
        TenantMobile = tenantMobile;
        AgentNo = agentNo;
        AgentName = agentName;
        AgentMobile = agentMobile;
        TenantContactName = tenantContactName;
    }

    /// <summary>
    /// 租户姓名
    /// </summary>
    public string TenantName { get; set; }

    /// <summary>
    /// 租户账号
    /// </summary>
    public string TenantNo { get; set; }

    /// <summary>
    /// 租户手机号
    /// </summary>
    public string TenantMobile { get; set; }

    /// <summary>
    /// 租户联系人
    /// </summary>
    public string TenantContactName { get; set; }

    /// <summary>
    /// 经销商账号
    /// </summary>
    public string AgentNo { get; set; }

    /// <summary>
    /// 经销商姓名
    /// </summary>
    public string AgentName { get; set; }

    /// <summary>
    /// 经销商手机号
    /// </summary>
    public string AgentMobile { get; set; }
}
