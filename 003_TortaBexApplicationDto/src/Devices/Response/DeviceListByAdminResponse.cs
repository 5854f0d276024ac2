using TortaBex.Application.Enums.Devices;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Admin device list row; AgentName holds the top-level parent dealer, not the direct one.
/// </summary>
public class DeviceListByAdminResponse
{
    /// <summary>
    /// 全局主键 
    /// </summary>
    public Guid DeviceId { get; set; }

    /// <summary>
    /// 物理主键
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 机器型号
    /// </summary>
    public string? DeviceName { get; set; }

    /// <summary>
    /// 经销商名称（最大的父级经销商名称）
    /// </summary>
    public string AgentName { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public DevicesStatusType Status { get; set; }

    /// <summary>
    /// 激活时间
    /// </summary>
    public DateTime ActivationDate { get; set; }

    /// <summary>
    /// 设备别名
    /// </summary>
    public string? DeviceNameAlias { get; set; }
    
    /// <summary>
    /// 设备绑定的租户名称
    /// </summary>
    public string? TenantName { get; set; }
    
    /// <summary>   
    /// 是否可售   
    /// </summary>   
    public bool IsWaterSales { get; set; }
    
    /// <summary>   
    /// 是否租赁   
    /// </summary>   
    public bool IsLease { get; set; }
    
    /// <summary>
    /// 地址
    /// </summary>
    public string? Address { get; set; }

    /// <summary>
    /// 入库时间
    /// </summary>
    public DateTime CreationTime { get; set; }
}
