/*
 * Paging request filtering estate employees by organization Id and employee type, on top of the
 * inherited paging fields.
 */
using TortaBex.Application.Enums.Estates;

namespace TortaBex.Application.Dto.Estates;

public class GetEstateEmployeePagingRequest : RequestPagingBase
{
    /// <summary>
    /// 组织机构Id
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 员工类型
    /// </summary>
    public EstateEmployeeType Type { get; set; }
}
