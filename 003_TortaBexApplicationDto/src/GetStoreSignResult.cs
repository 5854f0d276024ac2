namespace TortaBex.Application.Dto;

/// <summary>
/// 小米应用商店
/// </summary>
public class GetStoreSignResult
{
    /// <summary>
    /// 13位时间戳
    /// </summary>
    public long Timestamp { get; set; }

    /// <summary>
    /// 签名
    /// </summary>
    public string Sign { get; set; }
}
