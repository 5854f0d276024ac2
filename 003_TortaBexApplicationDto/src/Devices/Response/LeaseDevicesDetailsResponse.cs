using System;

namespace TortaBex.Application.Dto.Devices.Response;

using TortaBex.Application.Enums.Lease;

/// <summary>
/// Lease binding of one device, naming both the renting party, typed by RentType, and the tenant,
/// with the lease period and the dealer renewal status.
/// </summary>
public class LeaseDevicesDetailsResponse
{
    /// <summary>
    /// 关联ID
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 设备ID
    /// </summary>
    public Guid DeviceId { get; set; }

    /// <summary>
    /// 设备编号
    /// </summary>
    public string DeviceNo { get; set; }

    /// <summary>
    /// 租赁单ID
    /// </summary>
    public Guid LeaseBillId { get; set; }

    /// <summary>
    /// 租赁方ID类型
    /// </summary>
    public RentTypes RentType { get; set; }

    /// <summary>
    /// 租赁方账户
    /// </summary>
    public string RentNo { get; set; }

    /// <summary>
    /// 租赁方名字
    /// </summary>
    public string RentName { get; set; }

    /// <summary>
    /// 租赁方手机
    /// </summary>
    public string RentMobile { get; set; }

    /// <summary>
    /// 租赁开始时间
    /// </summary>
    public DateTime HireStartTime { get; set; }

    /// <summary>
    /// 租赁结束时间
    /// </summary>
    public DateTime HireEndTime { get; set; }

    /// <summary>
    /// 租户ID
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
    /// 租凭激活
    /// </summary>
    public bool HireActivation { get; set; }

    /// <summary>
    /// 代理商续费状态
    /// </summary>
    public AgentLeaseStatus Status { get; set; }
}
