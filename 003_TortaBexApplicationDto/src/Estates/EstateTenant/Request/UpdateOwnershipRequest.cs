namespace TortaBex.Application.Dto.Estates.EstateTenant.Request;

/// <summary>
/// 修改归属请求
/// </summary>
public class UpdateOwnershipRequest
{
    /// <summary>
    /// 客户Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 姓名
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 手机号
    /// </summary>
    public string Mobile { get; set; }
}
