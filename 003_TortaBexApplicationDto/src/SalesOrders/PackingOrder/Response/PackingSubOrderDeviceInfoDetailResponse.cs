namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

/// <summary>
/// 子发货单设备详情
/// </summary>
public class PackingSubOrderDeviceInfoDetailResponse
{
    /// <summary>
    /// ID【主键】
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 发货通知子单编码
    /// </summary>
    public string PackingSubOrderNo { get; set; } = string.Empty;

    /// <summary>
    /// 发货通知子单ID
    /// </summary>
    public Guid PackingSubOrderId { get; set; }

    /// <summary>
    /// 设备编码
    /// </summary>
    public string DeviceNo { get; set; } = string.Empty;

    /// <summary>
    /// 设备图片
    /// </summary>
    public string DeviceImage { get; set; } = string.Empty;

    /// <summary>
    /// 设备名称
    /// </summary>
    public string DeviceName { get; set; } = string.Empty;

    /// <summary>
    /// 是否已发货
    /// </summary>
    public bool IsDispatch { get; set; }
}
