/*
 * Packing order states; 1 to 6 match SalesOrderStatus, while arrived (7) and received (8) extend
 * them, and SalesOrderStatus uses 7 for pending shipment instead, so map between the two by
 * member, not by number.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 打包订单状态
    /// </summary>
    public enum PackingOrderStatus
    {
        [Description("已创建")]
        Created = 1,
        [Description("已确认")]
        Confirmed = 2,
        [Description("已发货")]
        Shipped = 3,
        [Description("部分发货")]
        PartiallyShipped = 4,
        [Description("已完成")]
        Completed = 5,
        [Description("已取消")]
        Cancelled = 6,
        [Description("已到货")]
        Arrived = 7,
        [Description("已收货")]
        Received = 8
    }
}
