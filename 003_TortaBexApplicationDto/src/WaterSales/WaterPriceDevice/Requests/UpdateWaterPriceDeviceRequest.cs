namespace TortaBex.Application.Dto.WaterSales.WaterPriceDevice.Requests;

/// <summary>
/// 修改定价策略绑定设备
/// </summary>
public class UpdateWaterPriceDeviceRequest : CreateWaterPriceDeviceRequest
{
}
