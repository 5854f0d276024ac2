namespace TortaBex.Application.Dto.Estates;

/// <summary>
/// 新增物业员工请求
/// </summary>
public class CreateEstateEmployeeRequest
{
}
