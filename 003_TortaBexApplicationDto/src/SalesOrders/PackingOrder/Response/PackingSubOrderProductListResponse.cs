using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

/// <summary>
/// 发货通知子订单列表
/// </summary>
public class PackingSubOrderProductListResponse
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
    /// 运单号
    /// </summary>
    public string TrackingCode { get; set; } = string.Empty;

    /// <summary>
    /// 发货通知母单Id
    /// </summary>
    public Guid? PackingOrderId { get; set; }

    /// <summary>
    /// 发货通知单编码
    /// </summary>
    public string PackingOrderNo { get; set; } = string.Empty;

    /// <summary>
    /// 商务合同订单编码
    /// </summary>
    public string OrderNo { get; set; } = string.Empty;

    /// <summary>
    /// 销售合同订单Id
    /// </summary>
    public Guid? OrderProductId { get; set; }

    /// <summary>
    /// 物料编码（分配机具的物料编码）
    /// </summary>
    public string MaterialNo { get; set; } = string.Empty;

    /// <summary>
    /// 产品名称
    /// </summary>
    public string ProductName { get; set; } = string.Empty;

    /// <summary>
    /// 数量
    /// </summary>
    public int? Quantity { get; set; }

    /// <summary>
    /// 回单类型
    /// </summary>
    public ReceiptTypes Receipt { get; set; }

    /// <summary>
    /// 发货日期
    /// </summary>
    public DateTime? ShipDate { get; set; }
}
