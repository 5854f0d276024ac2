namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// 运营平台获取当日设备开通数量
/// </summary>
public class BusinessFilterOverResponse
{
    /// <summary>
    /// Per-type counts returned by the operations platform; read only when success is true,
    /// otherwise error holds the message.
    /// </summary>
    public Result[] result { get; set; }
    /// <summary>
    /// 结果
    /// </summary>
    public bool success { get; set; }
    /// <summary>
    /// 错误信息
    /// </summary>
    public string error { get; set; }
}

/// <summary>
/// One count for a numeric type code and its display name.
/// </summary>
public class Result
{
    public int type { get; set; }
    public string typeName { get; set; }
    public int count { get; set; }
}
