namespace TortaBex.Application.Dto.Estates;

/// <summary>
/// Paging row for a tenant; name, account and mobile may be null when not set.
/// </summary>
public class EstateTenantPagingResponse : ResponseBase
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 父Id
    /// </summary>
    public Guid ParentId { get; set; }

    /// <summary>
    /// 租户姓名
    /// </summary>
    public string? TenantName { get; set; }

    /// <summary>
    /// 租户账号
    /// </summary>
    public string? TenantNo { get; set; }

    /// <summary>
    /// 租户手机号
    /// </summary>
    public string? TenantMobile { get; set; }
}
