using System;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// One log entry for a device, linked by the device table Id.
/// </summary>
public class DevicesByLoggingPagingResponse : ResponseBase
{
    /// <summary>
    /// 设备表ID
    /// </summary>
    public Guid DeviceId { get; set; }

    /// <summary>
    /// 日志内容
    /// </summary>
    public string Context { get; set; }
}
