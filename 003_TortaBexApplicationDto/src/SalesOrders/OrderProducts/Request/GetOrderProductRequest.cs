/*
 * Filters order products by one OrderProductStates value, with no paging or other criteria.
 */
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Request
{
    public class GetOrderProductRequest
    {
        /// <summary>
        /// 订单产品状态
        /// </summary>
        public OrderProductStates State{get;set;}
    }
}
