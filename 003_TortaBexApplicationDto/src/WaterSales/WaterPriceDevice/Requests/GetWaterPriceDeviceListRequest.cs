namespace TortaBex.Application.Dto.WaterSales.WaterPriceDevice.Requests;
/// <summary>
/// 获取定价策略绑定设备列表请求参数
/// </summary>
public class GetWaterPriceDeviceListRequest : RequestPagingBase
{
    /// <summary>
    /// 物业ID
    /// </summary>
    public Guid TenantId { get; set; }

    /// <summary>
    /// 设备编码
    /// </summary>
    public string DeviceNo { get; set; } = string.Empty;
}
