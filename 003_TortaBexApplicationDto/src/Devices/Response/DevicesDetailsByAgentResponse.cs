using System;

namespace TortaBex.Application.Dto.Devices.Response;

using TortaBex.Application.Enums.Devices;

/// <summary>
/// Full device detail for a dealer. UV is an int and TDS a bool, while RO, PCB and CTO are doubles
/// for filter readings. LeaseId stays null when the device has no lease. InstallBill, Customer and
/// AfterBelong are nested objects with no default value, so they may be null when not filled.
/// </summary>
public class DevicesDetailsByAgentResponse
{
    /// <summary>
    /// 全局主键
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 生产编号
    /// </summary>
    public string ProductSN { get; set; }

    /// <summary>
    /// 产品名称
    /// </summary>
    public string ProductName { get; set; }

    /// <summary>
    /// SN码
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 设备图片
    /// </summary>
    public string DeviceImage { get; set; }

    /// <summary>
    /// 设备名称
    /// </summary>
    public string DeviceName { get; set; }

    /// <summary>
    /// 生产日期
    /// </summary>
    public DateTime ProductionDate { get; set; }

    /// <summary>
    /// 绑定日期
    /// </summary>
    public DateTime BindDate { get; set; }

    /// <summary>
    /// 激活日期
    /// </summary>
    public DateTime ActivationDate { get; set; }

    /// <summary>
    /// 保修截止日期
    /// </summary>
    public DateTime WarrantyEndDate { get; set; }
    
    /// <summary>
    /// 到货日期 结束时间为 【WarrantyEndDate】 
    /// </summary>
    public DateTime ArrivalDate { get; set; }
    
    /// <summary>
    /// 产品经销商
    /// </summary>
    public string AgentNo { get; set; }

    /// <summary>
    /// 产品经销商名称
    /// </summary>
    public string AgentName { get; set; }

    /// <summary>
    /// 产品经销商联系人
    /// </summary>
    public string AgentContactName { get; set; }

    /// <summary>
    /// 产品经销商手机
    /// </summary>
    public string AgentMobile { get; set; }
    

    /// <summary>
    /// 租赁单Id
    /// </summary>
    public Guid? LeaseId{ get; set; } 
    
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
    /// 信号强度
    /// </summary>
    public string? SignalStrength { get; set; }
    
    /// <summary>
    /// 安装单信息
    /// </summary>
    public DevicesDetailsByAgentInstallResponse InstallBill { get; set; }
    
    /// <summary>
    /// 客户信息
    /// </summary>
    public DevicesDetailsByAgentCustomerResponse Customer { get; set; }

    /// <summary>
    /// 属于谁
    /// </summary>
    public DevicesDetailsByAgentAfterBelongResponse AfterBelong { get; set; }
}
