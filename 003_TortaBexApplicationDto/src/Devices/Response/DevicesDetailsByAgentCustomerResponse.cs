using System;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// 客户信息
/// </summary>
public class DevicesDetailsByAgentCustomerResponse
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 设备别名
    /// </summary>
    public string? DeviceNameAlias { get; set; }

    /// <summary>
    /// 租户
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 租户名字
    /// </summary>
    public string TenantName { get; set; }

    /// <summary>
    /// 租户手机
    /// </summary>
    public string TenantMobile { get; set; }

    /// <summary>
    /// 片区
    /// </summary>
    public AreasResponse Areas { get; set; }

    /// <summary>
    /// 建筑物
    /// </summary>
    public AreasBuildingResponse AreasBuilding { get; set; }
}
