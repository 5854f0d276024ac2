/*
 * Handling of a returned device: One repairs and resends, Two scraps and refunds, Three ships a
 * different device.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 设备退回方式
    /// </summary>
    public enum ReturnRegistrationDevicesTypes
    {
        [Description("返厂维修再发")]
        One = 1,
        [Description("返厂报废退款")]
        Two = 2,
        [Description("重发其他设备")]
        Three = 3
    }
}
