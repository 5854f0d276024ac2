namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 设备列表
    /// </summary>
    public class GetPackingOrderDeviceRequest
    {
        /// <summary>
        /// 出货单号
        /// </summary>
        public string PackingOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单单号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
    }
}
