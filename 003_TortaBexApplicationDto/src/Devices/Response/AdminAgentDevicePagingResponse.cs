namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Agent-side device row; TenantId and BindDate are null when the device is not bound to a tenant.
/// </summary>
public class AdminAgentDevicePagingResponse : DevicesResponseBase
{
    /// <summary>
    /// 租户Id
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 维修员姓名
    /// </summary>
    public string? MechanicName { get; set; }

    /// <summary>
    /// 维修员账户
    /// </summary>
    public string? MechanicMobile { get; set; }

    /// <summary>
    /// 地址
    /// </summary>
    public string? Address { get; set; }
    
    /// <summary>
    /// 绑定时间
    /// </summary>
    public DateTime? BindDate { get; set; }
}
