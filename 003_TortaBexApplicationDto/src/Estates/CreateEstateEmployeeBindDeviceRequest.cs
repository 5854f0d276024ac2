using TortaBex.Application.Enums.Estates;

namespace TortaBex.Application.Dto.Estates;

/// <summary>
/// Request to bind a device to an estate employee. The device is given both by its SN code and by
/// its Id, so callers fill both for the same device.
/// </summary>
public class CreateEstateEmployeeBindDeviceRequest
{
    /// <summary>
    /// 设备SN码
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 设备Id
    /// </summary>
    public Guid DeviceId { get; set; }
    
    /// <summary>
    /// 设备名称
    /// </summary>
    public string DeviceName { get; set; }

    /// <summary>
    /// 设备别名
    /// </summary>
    public string DeviceNameAlias { get; set; }
    
    /// <summary>
    /// 设备控制权限类型，与用户的权限进行相交获取
    /// </summary>
    public EstateEmployeeJoinDevicePermissionType Permission { get; set; }
}
