namespace TortaBex.Application.Dto.Filter.Request;

/// <summary>
/// 蓝牙设备绑定滤芯
/// </summary>
public class BindFilterBlueToothDeviceModel
{
    public string FilterCode { get; set; }

    /// <summary>
    /// 设备序列号
    /// </summary>
    public string DeviceSerialNo { get; set; }

    public string OpenId { get; set; }

    public string Phone { get; set; }

    /// <summary>
    /// 滤芯码集合
    /// </summary>
    public List<string> FilterCodes { get; set; } = new List<string>();
}
