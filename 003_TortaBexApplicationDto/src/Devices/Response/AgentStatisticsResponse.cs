namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Dashboard counts for a dealer, one number per pending or cumulative work-order kind.
/// </summary>
public class AgentStatisticsResponse
{
    /// <summary>
    /// 到货待确认数量
    /// </summary>
    public int ArrivalConfirmationQuantity { get; set; }

    /// <summary>
    /// 维修派工单数量
    /// </summary>
    public int MaintenanceDispatcherQuantity { get; set; }

    /// <summary>
    /// 续租待派工数量
    /// </summary>
    public int LeaseRenewalQuantity { get; set; }

    /// <summary>
    /// 今发单数量
    /// </summary>
    public int TodayOrderQuantity { get; set; }

    /// <summary>
    /// 累计订单数量
    /// </summary>
    public int CumulativeOrderQuantity { get; set; }

    /// <summary>
    /// 安装单派工数量
    /// </summary>
    public int InstallSheetDispatcherQuantity { get; set; }

    /// <summary>
    /// 移机待派工量
    /// </summary>
    public int RelocationDispatcherQuantity { get; set; }
}
