namespace TortaBex.Application.Dto.Estates;

/// <summary>
/// Creates a tenant under a parent; the string fields default to empty rather than null.
/// </summary>
public class CreateEstateTenantRequest : RequestBase
{
    /// <summary>
    /// 父Id（基础信息里面的数据）
    /// </summary>
    public Guid ParentId { get; set; }

    /// <summary>
    /// 账号
    /// </summary>
    public string AccountNo { get; set; } = string.Empty;   

    /// <summary>
    /// 租户名称
    /// </summary>
    public string TenantName { get; set; } = string.Empty;   
}
