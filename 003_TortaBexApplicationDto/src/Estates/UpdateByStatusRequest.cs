using TortaBex.Application.Enums.Estates;

namespace TortaBex.Application.Dto.Estates;

/// <summary>
/// Changes only the status of the employee with the given Id.
/// </summary>
public class UpdateByStatusRequest : RequestBase
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 员工状态
    /// </summary>
    public EstateEmployeeStatusType Status { get; set; }
}
