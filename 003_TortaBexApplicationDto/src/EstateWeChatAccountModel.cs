/*
 * WeChat login model for estate users: UserModelBase fields plus the tenant used for this login
 * and the tenants it may use.
 */
namespace TortaBex.Application.Dto;

public class EstateWeChatAccountModel : UserModelBase
{
    /// <summary>
    /// 当前登录物业
    /// </summary>
    public TortaBex.Application.Dto.Estates.TenantsByAccountResposne ThisLoginTenant { get; set; }

    /// <summary>
    /// 可登录物业
    /// </summary>
    public List<TortaBex.Application.Dto.Estates.TenantsByAccountResposne> Tenants { get; set; }
}
