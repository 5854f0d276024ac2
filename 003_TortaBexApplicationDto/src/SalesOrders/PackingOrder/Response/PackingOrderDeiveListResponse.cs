namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

/// <summary>
/// 获取发货单机具列表响应体
/// </summary>
public class PackingOrderDeiveListResponse
{
    /// <summary>
    /// 机具信息
    /// </summary>
    public List<PackingSubOrderProductListResponse> Product { get; set; } = new List<PackingSubOrderProductListResponse>();

    /// <summary>
    /// 机具设备信息
    /// </summary>
    public List<PackingSubOrderDeviceInfoListResponse> DeviceInfo { get; set; } = new List<PackingSubOrderDeviceInfoListResponse>();

}
