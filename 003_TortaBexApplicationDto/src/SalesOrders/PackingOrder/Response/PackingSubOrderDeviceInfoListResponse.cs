namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

/// <summary>
/// 发货子订单机具列表
/// </summary>
public class PackingSubOrderDeviceInfoListResponse
{
    /// <summary>
    /// ID【主键】
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 发货通知子单编码
    /// </summary>
    public string PackingSubOrderNo { get; set; }

    /// <summary>
    /// 发货通知子单ID
    /// </summary>
    public Guid? PackingSubOrderId { get; set; }

    /// <summary>
    /// 设备编码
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
    /// 是否已发货
    /// </summary>
    public bool IsDispatch { get; set; }

    /// <summary>
    /// 销售组织
    /// </summary>
    public string SalesName { get; set; }

    /// <summary>
    /// 物料编码
    /// </summary>
    public string MaterialNo { get; set; }
}
