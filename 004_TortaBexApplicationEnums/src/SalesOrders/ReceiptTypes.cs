/*
 * Receipt state of goods: not received (1), received (2), or Sequential (3), labelled sequential
 * shipment.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 收货商品状态
    /// </summary>
    public enum ReceiptTypes
    {
        [Description("未收货")]
        ReceivedNo = 1,
        [Description("已收货")]
        ReceivedYes = 2,
        [Description("顺序出货")]
        Sequential = 3
    }
}
