namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Pairs a device SN code with its address.
/// </summary>
public class AreasDeviceNoResponse
{
    /// <summary>
    /// SN码
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 地址
    /// </summary>
    public string Address { get; set; }
}
