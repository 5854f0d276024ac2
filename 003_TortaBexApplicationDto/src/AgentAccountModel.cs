/*
 * Login model for an agent account: the shared user fields from UserModelBase, plus the role used
 * for this login and all its roles.
 */
namespace TortaBex.Application.Dto;

public class AgentAccountModel : UserModelBase
{
    /// <summary>
    /// 当前登录角色
    /// </summary>
    public TortaBex.Application.Dto.Agants.Employee.Responses.EmployeeByMobileResponse ThisLoginRole { get; set; }

    /// <summary>
    /// 角色类型集合
    /// </summary>
    public List<TortaBex.Application.Dto.Agants.Employee.Responses.EmployeeByMobileResponse> Role { get; set; }

}
