using TortaBex.Application.Enums.Estates;

namespace TortaBex.Application.Dto.Estates;

/// <summary>
/// Changes only the position type of the employee with the given Id.
/// </summary>
public class UpdateByPermissionRequest : RequestBase
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 员工职位
    /// </summary>
    public EstateEmployeeType Type { get; set; }
}
