namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// One named count in an overview list.
/// </summary>
public class DeviceOverviewResponse
{
    /// <summary>
    /// 数量存储
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
}
