namespace TortaBex.Application.Dto.SalesOrders.OrderReturnRegistrationDevices.Response
{
    /// <summary>
    /// 退货登记—设备
    /// </summary>
    public class OrderReturnRegistrationDevicesListResponse
    {
    }
}
