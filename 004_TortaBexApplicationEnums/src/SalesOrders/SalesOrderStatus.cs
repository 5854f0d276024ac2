/*
 * Sales order lifecycle states; PendingShipment is 7, above Completed (5) and Cancelled (6), so a
 * check such as status >= Shipped also matches orders still waiting to ship.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public enum SalesOrderStatus
    {
        [Description("已创建")]
        Created = 1,
        [Description("已确认")]
        Confirmed = 2,
        [Description("已发货")]
        Shipped = 3,
        [Description("部分商品发货")]
        PartiallyShipped = 4,
        [Description("已完成")]
        Completed = 5,
        [Description("已取消")]
        Cancelled = 6,
        [Description("待发货")]
        PendingShipment = 7
    }
}
