using TortaBex.Application.Enums.Devices;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// One device an employee can control inside a tenant, with the employee's control permission type
/// for it. The area and building fields are null when the device is not placed.
/// </summary>
public class EmployeeDevicesCodePagingResponse : ResponseBase
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 租户Id
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 员工Id
    /// </summary>
    public Guid EmployeeId { get; set; }

    /// <summary>
    /// 员工账户Id
    /// </summary>
    public Guid AccountId { get; set; }

    /// <summary>
    /// SN码
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 图片
    /// </summary>
    public string DeviceImage { get; set; }

    /// <summary>
    /// 设备名称
    /// </summary>
    public string DeviceName { get; set; }

    /// <summary>
    /// 设备别名
    /// </summary>
    public string? DeviceNameAlias { get; set; }

    /// <summary>
    /// 片区Id
    /// </summary>
    public Guid? AreaId { get; set; }

    /// <summary>
    /// 片区名称
    /// </summary>
    public string? AreaName { get; set; }

    /// <summary>
    /// 建筑物Id
    /// </summary>
    public Guid? AreasBuildingId { get; set; }

    /// <summary>
    /// 建筑物名称
    /// </summary>
    public string? AreasBuildingName { get; set; }

    /// <summary>
    /// 设备控制权限
    /// </summary>
    public EmployeeDevicesCodeType Type { get; set; }
}
