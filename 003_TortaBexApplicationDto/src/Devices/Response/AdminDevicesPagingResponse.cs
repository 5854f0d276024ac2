using TortaBex.Application.Enums.Lease;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Admin device row; the tenant and lease fields are nullable and stay null when no tenant binding
/// or lease exists.
/// </summary>
public class AdminDevicesPagingResponse : DevicesResponseBase
{
    /// <summary>
    /// 租户Id
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 租户名称
    /// </summary>
    public string? TenantName { get; set; }

    /// <summary>
    /// 租户账户手机号
    /// </summary>
    public string? TenantMobile { get; set; }

    /// <summary>
    /// 租户绑定时间
    /// </summary>
    public DateTime? EstateBindDate { get; set; }

    /// <summary>
    /// 地址
    /// </summary>
    public string? Address { get; set; }

    /// <summary>
    /// 租赁开始时间
    /// </summary>
    public DateTime? HireStartTime { get; set; }

    /// <summary>
    /// 租赁结束时间
    /// </summary>
    public DateTime? HireEndTime { get; set; }

    /// <summary>
    /// 租赁激活
    /// </summary>
    public bool? HireActivation { get; set; }

    /// <summary>
    /// 代理商续费状态
    /// </summary>
    public AgentLeaseStatus? AgentLeaseStatus { get; set; }
}
