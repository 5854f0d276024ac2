using TortaBex.Application.Enums.Lease;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Lease row for a device. IsLease is computed, so it is true exactly when LeaseBillId has a value
/// and it cannot be set. Per the comments, UseLeaseRemainingMonthDay takes 1 for leased, 2 for
/// started and 3 for expired.
/// </summary>
public class LeaseDevicesPagingResponse : EstatesCompanyDevicesPagingResponse
{
    /// <summary>
    /// 租凭类型
    /// </summary>
    public RentTypes? RentType { get; set; }

    /// <summary>
    /// 租赁单Id（外键关系）
    /// </summary>
    public Guid? LeaseBillId { get; set; }

    /// <summary>
    /// 租赁单Id
    /// </summary>
    public string? LeaseBillNo { get; set; }

    /// <summary>
    /// 是否租赁
    /// </summary>
    public bool? IsLease => LeaseBillId.HasValue;

    /// <summary>
    /// 租赁开始时间
    /// </summary>
    public DateTime? HireStartTime { get; set; }

    /// <summary>
    /// 租赁结束时间
    /// </summary>
    public DateTime? HireEndTime { get; set; }

    /// <summary>
    /// 最后一次续费时间
    /// </summary>
    public int LastHireTime { get; set; }

    /// <summary>
    /// 租赁激活
    /// </summary>
    public bool? HireActivation { get; set; }

    /// <summary>
    /// 代理商续费状态
    /// </summary>
    public AgentLeaseStatus? AgentLeaseStatus { get; set; }
    
    /// <summary>
    /// 如果当前合同是租赁合同。表示租户剩余租赁月份
    /// </summary>
    public int LeaseRemainingMonthDay { get; set; }
    
    /// <summary>
    /// 1：表示租赁。2：已经开启 3 表示已经过期
    /// </summary>
    public int UseLeaseRemainingMonthDay { get; set; }
}
