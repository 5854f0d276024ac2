/*
 * Shipping state of an order line: waiting, shipped, partly shipped, completed or cancelled;
 * PartiallyShipped is 3 here but 4 in PackingOrderStatus and SalesOrderStatus.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 订单商品状态
    /// </summary>
    public enum OrderProductStates
    {
        [Description("待发货")]
        NotShipped = 1,
        [Description("已发货")]
        Shipped = 2,
        [Description("部分发货")]
        PartiallyShipped = 3,
        [Description("已完成")]
        Completed = 4,
        [Description("已取消")]
        Cancelled = 5

    }
}
