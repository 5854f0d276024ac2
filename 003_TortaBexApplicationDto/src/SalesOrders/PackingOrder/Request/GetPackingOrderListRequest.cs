using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 出货单列表
    /// </summary>
    public class GetPackingOrderListRequest : RequestPagingBase
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 客户account
        /// </summary>
        public string CustomerAccount { get; set; } = string.Empty;
        /// <summary>
        /// 出货单类型
        /// </summary>
        public ReceiptTypes Receipt { get; set; } = default;
    }
}
