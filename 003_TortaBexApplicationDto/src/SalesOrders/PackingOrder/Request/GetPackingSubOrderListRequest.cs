namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 出货单列表
    /// </summary>
    public class GetPackingSubOrderListRequest
    {

    }
}
