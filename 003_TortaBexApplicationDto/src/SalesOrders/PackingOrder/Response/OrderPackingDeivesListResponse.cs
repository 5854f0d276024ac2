using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

/// <summary>
/// 获取发货单机具列表响应体
/// </summary>
public class OrderPackingDeivesListResponse
{
    /// <summary>
    /// 发货通知子单编码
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
    /// 销售合同订单ID【主键】
    /// </summary>
    public Guid OrderProductId { get; set; }

    /// <summary>
    /// 物料编码
    /// </summary>
    public string MaterialNo { get; set; }

    /// <summary>
    /// 产品类型：硬件/直供耗材/换算耗材
    /// </summary>
    public ProductTypes ProductType { get; set; }

    /// <summary>
    /// 产品名称
    /// </summary>
    public string ProductName { get; set; }

    /// <summary>
    /// 销售组织
    /// </summary>
    public string SalesName { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public int Quantity { get; set; }

    /// <summary>
    /// 回单类型
    /// </summary>
    public ReceiptTypes Receipt { get; set; }

    /// <summary>
    /// 收货人
    /// </summary>
    public string Consignee { get; set; }

    /// <summary>
    /// 收货电话
    /// </summary>
    public string ConsigneePhone { get; set; }

    /// <summary>
    /// 发货地址
    /// </summary>
    public string ShippingAddress { get; set; }

    /// <summary>
    /// 紧急联系人电话
    /// </summary>
    public string ConsigneeErmergencyNumber { get; set; }

    /// <summary>
    /// 机具设备信息
    /// </summary>
    public List<PackingSubOrderDeviceInfoListResponse> DeviceInfo { get; set; } = new List<PackingSubOrderDeviceInfoListResponse>();
}
