namespace TortaBex.Application.Dto;

/// <summary>
/// 用户登录通用Model
/// </summary>
public abstract class UserModelBase
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 小程序的openid
    /// </summary>
    public string OpenId { get; set; }

    /// <summary>
    /// 手机号码
    /// </summary>
    public string Mobile { get; set; }

    /// <summary>
    /// 头像
    /// </summary>
    public string AvatarUrl { get; set; }

    /// <summary>
    /// 工号
    /// </summary>
    public string AccountNo { get; set; }

    /// <summary>
    /// 真名
    /// </summary>
    public string TrueName { get; set; }

    /// <summary>
    /// 昵称
    /// </summary>
    public string NickName { get; set; }

    /// <summary>
    /// 系统类型
    /// </summary>
    public string SystemType { get; set; }

    /// <summary>
    /// 绑定系统类型的时间
    /// </summary>
    public DateTime SetTime { get; set; } = DateTime.UtcNow;
}
