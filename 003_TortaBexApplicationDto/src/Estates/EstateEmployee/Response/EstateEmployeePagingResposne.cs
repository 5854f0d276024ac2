using TortaBex.Application.Enums.Estates;

namespace TortaBex.Application.Dto.Estates.EstateEmployee.Response;

/// <summary>
/// Paging row for an employee; DeviceNum counts the devices linked to that employee.
/// </summary>
public class EstateEmployeePagingResposne : ResponseBase
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 企业Id
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 账户Id
    /// </summary>
    public Guid AccountId { get; set; }

    /// <summary>
    /// 关联设备数量
    /// </summary>
    public int DeviceNum { get; set; }
    
    /// <summary>
    /// 头像
    /// </summary>
    public string? AvatarUrl { get; set; }

    /// <summary>
    /// 员工姓名
    /// </summary>
    public string? EmployeeName { get; set; }

    /// <summary>
    /// 员工手机号
    /// </summary>
    public string? EmployeeMobile { get; set; }
    
    /// <summary>
    /// 职员类型
    /// </summary>
    public EstateEmployeeType Type { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public EstateEmployeeStatusType Status { get; set; }
}
