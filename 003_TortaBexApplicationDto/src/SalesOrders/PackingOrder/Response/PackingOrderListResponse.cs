using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

/// <summary>
/// 获取发货单列表响应体
/// </summary>
public class PackingOrderListResponse
{
    /// <summary>
    /// 发货通知单ID【主键】
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 发货通知单编码
    /// </summary>
    public string PackingOrderNo { get; set; } = string.Empty;

    /// <summary>
    /// 运输公司
    /// </summary>
    public string TransportCompany { get; set; } = string.Empty;

    /// <summary>
    /// 快递运单号
    /// </summary>
    public string WaybillNumber { get; set; } = "462467803984544";
    /// <summary>
    /// 客户账号
    /// </summary>
    public string CustomerAccount { get; set; } = string.Empty;

    /// <summary>
    /// 客户名称
    /// </summary>
    public string CustomerName { get; set; } = string.Empty;
    /// <summary>
    /// 客户联系电话
    /// </summary>
    public string CustomerContactNumber { get; set; } = string.Empty;
    /// <summary>
    /// 配送方式
    /// </summary>
    public DeliveryMethods DeliveryMethod { get; set; }
    /// <summary>
    /// 发货数量
    /// </summary>
    public int ShipmentQuantity { get; set; }

    /// <summary>
    /// 销售经理
    /// </summary>
    public string SalesManager { get; set; } = string.Empty;
    /// <summary>
    /// 收货人
    /// </summary>
    public string Consignee { get; set; } = string.Empty;

    /// <summary>
    /// 收货电话
    /// </summary>
    public string ConsigneePhone { get; set; } = string.Empty;
    /// <summary>
    /// 紧急联系电话
    /// </summary>
    public string ConsigneeErmergencyNumber { get; set; } = string.Empty;

    /// <summary>
    /// 紧急联系人
    /// </summary>
    public string EmergencyContact { get; set; } = string.Empty;
    /// <summary>
    /// 省
    /// </summary>
    public string Province { get; set; }
    /// <summary>
    /// 市
    /// </summary>
    public string City { get; set; }
    /// <summary>
    /// 区
    /// </summary>
    public string District { get; set; }
    /// <summary>
    /// 发货地址
    /// </summary>
    public string ShippingAddress { get; set; } = string.Empty;

    /// <summary>
    /// 运单号
    /// </summary>
    public string TrackingCode { get; set; } = string.Empty;

    /// <summary>
    /// 回单类型
    /// </summary>
    public ReceiptTypes Receipt { get; set; }

    /// <summary>
    /// 要求到货时间
    /// </summary>
    public DateTime ArrivalTime { get; set; }


    /// <summary>
    /// 发货通知单状态
    /// </summary>
    public PackingOrderStatus State { get; set; }

    /// <summary>
    /// 发货通知单机具列表
    /// </summary>
    public List<PackingSubOrderListResponse> PackingSubOrder { get; set; }

    /// <summary>
    /// 发货日期
    /// </summary>
    public DateTime ShipDate { get; set; }
}
