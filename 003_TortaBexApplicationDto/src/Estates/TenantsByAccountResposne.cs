using System;

namespace TortaBex.Application.Dto.Estates;

using TortaBex.Application.Enums.Estates;

/// <summary>
/// One tenant that an account belongs to, with the account's position type there and its role
/// permissions string, which may be null.
/// </summary>
public class TenantsByAccountResposne
{
    /// <summary>
    /// 租户Id
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 租户名称
    /// </summary>
    public string TenantName { get; set; }

    /// <summary>
    /// AccountId
    /// </summary>
    public Guid AccountId { get; set; }

    /// <summary>
    /// 职位类型
    /// </summary>
    public EstateEmployeeType Type { get; set; }

    /// <summary>
    /// 职位权限
    /// </summary>
    public string? RolePermissions { get; set; }
}
