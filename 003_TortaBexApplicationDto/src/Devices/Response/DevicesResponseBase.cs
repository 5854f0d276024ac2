using System;

namespace TortaBex.Application.Dto.Devices.Response;

using TortaBex.Application.Enums.Devices;

/// <summary>
/// Common base for the device rows. Area and building fields are nullable because a device need not
/// be placed in an area. Filter lives are doubles and UV is an int. RSSI and SignalStrength are
/// both kept as strings. OnLineState is a raw int, not the DevicesStatusType enum used by Status.
/// DeviceImage defaults to empty while the other strings have no default.
/// </summary>
public class DevicesResponseBase : ResponseBase
{
    /// <summary>
    /// 全局主键
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 设备ID
    /// </summary>
    public Guid DeviceId { get; set; }

    /// <summary>
    /// 生产编号
    /// </summary>
    public string ProductSN { get; set; }

    /// <summary>
    /// 产品名称
    /// </summary>
    public string ProductName { get; set; }

    /// <summary>
    /// 设备图片
    /// </summary>
    public string DeviceImage { get; set; } = string.Empty;

    /// <summary>
    /// 一机一码
    /// </summary>
    public string? OneNetDeviceId { get; set; }

    /// <summary>
    /// SN码
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 设备名称
    /// </summary>
    public string DeviceName { get; set; }

    /// <summary>
    /// 设备别名
    /// </summary>
    public string DeviceNameAlias { get; set; }

    /// <summary>
    /// 生产日期
    /// </summary>
    public DateTime ProductionDate { get; set; }

    /// <summary>
    /// 绑定日期
    /// </summary>
    public DateTime BindDate { get; set; }

    /// <summary>
    /// 产品经销商
    /// </summary>
    public string AgentNo { get; set; }

    /// <summary>
    /// 产品经销商名称
    /// </summary>
    public string AgentName { get; set; }

    /// <summary>
    /// 产品经销商手机
    /// </summary>
    public string AgentMobile { get; set; }

    /// <summary>
    /// 设备当前状态
    /// </summary>
    public DevicesStatusType Status { get; set; }

    /// <summary>
    /// 锁机
    /// </summary>
    public bool LockStatus { get; set; }

    /// <summary>
    /// 片区创建时间
    /// </summary>
    public DateTime? AreaCreationTime { get; set; }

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
    /// 建筑名称
    /// </summary>
    public string? AreasBuildingName { get; set; }

    /// <summary>
    /// 信号强度
    /// </summary>
    public string? SignalStrength { get; set; }
    
    /// <summary>
    /// 激活时间
    /// </summary>
    public DateTime ActivationDate { get; set; }
    
    /// <summary>
    /// 到货日期 结束时间为 【WarrantyEndDate】 
    /// </summary>
    public DateTime ArrivalDate { get; set; }
    
    /// <summary>
    /// 紫外传感器
    /// </summary>
    public int UV { get; set; }
    
    /// <summary>
    /// TDS传感器
    /// </summary>
    public bool TDS { get; set; }
    
    /// <summary>
    /// RO膜
    /// </summary>
    public double RO { get; set; }
    
    /// <summary>
    /// 复合滤芯
    /// </summary>
    public double PCB { get; set; }
    
    /// <summary>
    /// 活性炭滤芯
    /// </summary>
    public double CTO { get; set; }
    
    /// <summary>
    /// 后置滤芯
    /// </summary>
    public double FourPercenLife { get; set; }
    
    /// <summary>
    /// 颗粒滤芯
    /// </summary>
    public double FivePercenLife { get; set; }    
    
    /// <summary>
    /// Wifi强度
    /// </summary>
    public string? RSSI { get; set; }
    
    /// <summary>
    /// 是否需要盘点
    /// </summary>
    public bool IsInventory { get; set; }

    /// <summary>
    /// 设备状态
    /// </summary>
    public int OnLineState { get; set; }
}
