using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

/// <summary>
/// 发货通知子订单详情
/// </summary>
public class PackingSubOrderDetailResponse
{
    /// <summary>
    /// 发货通知子订单编码【主键】
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 发货通知子订单编码
    /// </summary>
    public string PackingSubOrderNo { get; set; }

    /// <summary>
    /// 发货通知单ID【主键】
    /// </summary>
    public Guid PackingOrderId { get; set; }

    /// <summary>
    /// 发货通知单编码
    /// </summary>
    public string PackingOrderNo { get; set; }

    /// <summary>
    /// 销售合同号
    /// </summary>
    public string OrderNo { get; set; }

    /// <summary>
    /// 物料编码
    /// </summary>
    public string MaterialNo { get; set; }

    /// <summary>
    /// 产品名称
    /// </summary>
    public string ProductName { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public int Quantity { get; set; }

    /// <summary>
    /// 回单类型
    /// </summary>
    public ReceiptTypes Receipt { get; set; }

    /// <summary>
    /// 机具台数
    /// </summary>
    public int DeviceCount => DeviceInfo?.Count ?? 0;
    /// <summary>
    /// 机具设备信息
    /// </summary>
    public List<PackingSubOrderDeviceInfoDetailResponse> DeviceInfo { get; set; }
}
