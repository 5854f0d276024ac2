using TortaBex.Application.Enums.Estates;

namespace TortaBex.Application.Dto.Estates.EstateEmployee.Response;

/// <summary>
/// Detail of one employee, tying the employee record Id to the tenant and the login account.
/// </summary>
public class EstateEmployeeDetailResponse
{
    /// <summary>
    /// ID
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 企业ID
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 账户ID
    /// </summary>
    public Guid AccountId { get; set; }

    /// <summary>
    /// 员工姓名
    /// </summary>
    public string? EmployeeName { get; set; }

    /// <summary>
    /// 员工号码
    /// </summary>
    public string? EmployeeMobile { get; set; }

    /// <summary>
    /// 职员类型
    /// </summary>
    public EstateEmployeeType Type { get; set; }
    
    /// <summary>
    ///状态
    /// </summary>
    public EstateEmployeeStatusType Status { get; set; }
}
