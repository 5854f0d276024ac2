namespace TortaBex.Application.Dto;

/// <summary>
/// 查询线上应用版本
/// </summary>
public class SelvabexGetOnlineVersion
{
    /// <summary>
    /// 应用市场账户 
    /// 必填
    /// </summary>
    public string account { get; set; }

    /// <summary>
    /// 当前系统时间戳（单位：毫秒），用于生成sign并且传入sign防止重放攻击
    /// 必填
    /// </summary>
    public long timestamp { get; set; }

    /// <summary>
    /// 签名 SHA256(account=${account}&amp;accessKey=${accessKey}&amp;timestamp=${timestamp})
    /// </summary>
    public string sign { get; set; }

    /// <summary>
    /// 具体参数 
    /// 包名   字符串
    /// 是否必须 必须
    /// </summary>
    public Bizparam bizParam { get; set; }
}
/// <summary>
/// Parameters nested under bizParam; packageName is required.
/// </summary>
public class Bizparam
{
    /// <summary>
    /// 包名
    /// 是否必须:是
    /// </summary>
    public string packageName { get; set; }
}
