using System;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// A device's binding to a tenant company, with the mechanic, the address, and the sales and lease
/// flags. AreaId is nullable, while Areas and AreasBuilding have no default value and may be null.
/// </summary>
public class DevicesEstatesCompanyDetailsResposne
{
    /// <summary>
    /// 设备ID
    /// </summary>
    public Guid DeviceId { get; set; }

    /// <summary>
    /// 设备SN码
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 设备别名
    /// </summary>
    public string? DeviceNameAlias { get; set; }

    /// <summary>
    /// 租户Id
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 租户名称
    /// </summary>
    public string TenantName { get; set; }

    /// <summary>
    /// 租户手机号
    /// </summary>
    public string TenantMobile { get; set; }

    /// <summary>
    /// 绑定时间
    /// </summary>
    public DateTime BindDate { get; set; }

    /// <summary>
    /// 维修员姓名
    /// </summary>
    public string? MechanicName { get; set; }

    /// <summary>
    /// 维修员手机
    /// </summary>
    public string? MechanicMobile { get; set; }

    /// <summary>
    /// 地址
    /// </summary>
    public string? Address { get; set; }

    /// <summary>   
    /// 是否可售   
    /// </summary>   
    public bool IsWaterSales { get; set; }

    /// <summary>   
    /// 是否租赁   
    /// </summary>   
    public bool IsLease { get; set; }

    /// <summary>
    /// 片区Id
    /// </summary>
    public Guid? AreaId { get; set; }

    /// <summary>
    /// 片区
    /// </summary>
    public AreasResponse Areas { get; set; }

    /// <summary>
    /// 建筑物
    /// </summary>
    public AreasBuildingResponse AreasBuilding { get; set; }
}
