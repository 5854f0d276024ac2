using TortaBex.Application.Enums.Account;
using TortaBex.Application.Enums.Devices;

namespace TortaBex.Application.Dto;

/// <summary>
/// 验证Model
/// </summary>
public class IdentifyRequestBase
{
    /// <summary>
    /// Tenant the identity acts under; Guid.Empty when not set.
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// Account being verified; together with LevelType and AccountStatusType this describes who is
    /// calling.
    /// </summary>
    public Guid AccountId { get; set; }
    /// <summary>
    /// 登录账号
    /// </summary>
    public string AccountName { get; set; } = string.Empty;
    /// <summary>
    /// 账号类型
    /// </summary>
    public AccountLevelType LevelType { get; set; }
    /// <summary>
    /// 设备类型
    /// </summary>
    public EmployeeDevicesCodeType DevicesCodeType { get; set; }

    /// <summary>
    /// 账号状态
    /// </summary>
    public AccountStatusType AccountStatusType { get; set; }
}
