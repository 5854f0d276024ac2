namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Devices grouped under one dealer name for display.
/// </summary>
public class AgentDevicesGroup
{
    /// <summary>
    /// 代理商名称
    /// </summary>
    public string GroupName { get; set; }
    /// <summary>
    /// 设备信息
    /// </summary>
    public List<AgentDevicesPagingResponse> AgentDevicesList { get; set; }
}
