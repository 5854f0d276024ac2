using System;

namespace TortaBex.Application.Dto.Devices.Response;

using TortaBex.Application.Enums.Devices;

/// <summary>
/// Device detail with current status, and with Lease and EstatesCompanys nested; these two have no
/// default value, so they may be null when the device has no lease or tenant binding. Id and
/// DeviceId are separate keys.
/// </summary>
public class DevicesDetailsResponse : ResponseBase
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
    /// 一机一码
    /// </summary>
    public string? OneNetDeviceId { get; set; }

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
    /// 租赁状态
    /// </summary>
    public LeaseDevicesDetailsResponse Lease { get; set; }

    /// <summary>
    /// 企业管理列表
    /// </summary>
    public DevicesEstatesCompanyDetailsResposne EstatesCompanys { get; set; }
}
