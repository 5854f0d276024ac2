namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 设备编码绑定设备查询
    /// </summary>
    public class GetDeivcesToDevicesNoListRequest : RequestPagingBase
    {
        /// <summary>
        /// 设备编码
        /// </summary>
        public string DevicesNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
    }
}
