namespace TortaBex.Application.Dto.Filter.Request;

/// <summary>
/// 滤芯绑定设备
/// </summary>
public class BindFilterModel
{
    /// <summary>
    /// 设备序列号
    /// </summary>
    public string DeviceSerialNo { get; set; }

    public string OpenId { get; set; }

    /// <summary>
    /// 滤芯码
    /// </summary>
    public string FilterCode { get; set; }

    /// <summary>
    /// 滤芯编号
    /// </summary>
    public string FilterNo { get; set; }

    public string Phone { get; set; }

    public Guid UserId { get; set; }

    /// <summary>
    /// 滤芯级别
    /// </summary>
    public int FilterLevel { get; set; }
}
