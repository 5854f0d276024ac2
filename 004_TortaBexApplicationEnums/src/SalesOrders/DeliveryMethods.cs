/*
 * Shipping method: freight logistics (1), express courier (2) or self pickup (3).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 配送方式
    /// </summary>
    public enum DeliveryMethods
    {
        [Description("物流")]
        Logistics = 1,
        [Description("快递")]
        ExpressDelivery = 2,
        [Description("自提")]
        SelfPickup = 3
    }
}
