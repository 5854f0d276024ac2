namespace TortaBex.Application.Dto.Estates;

/// <summary>
/// Updates a tenant's parent and name; the account number cannot be changed through this request.
/// </summary>
public class UpdateEstateTenantRequest : RequestBase
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }
    
    /// <summary>
    /// 父Id（基础信息里面的数据）
    /// </summary>
    public Guid ParentId { get; set; }

    /// <summary>
    /// 租户名称
    /// </summary>
    public string TenantName { get; set; } = string.Empty;
}
