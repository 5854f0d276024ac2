namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Tenant company device row; the tenant fields are nullable for unbound devices. IsWaterSales is a
/// nullable bool that starts as false rather than null.
/// </summary>
public class EstatesCompanyDevicesPagingResponse : DevicesResponseBase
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
    /// 备注
    /// </summary>
    public string? Remark { get; set; }
    
    /// <summary>   
    /// 是否可售   
    /// </summary>   
    public bool? IsWaterSales { get; set; }       = false;   
}
