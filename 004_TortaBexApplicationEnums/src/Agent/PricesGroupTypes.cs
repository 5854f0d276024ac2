/*
 * Price group: retail price (1) or agent price (2), numbered like SalesOrders PriceTypes.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 价格类型
    /// </summary>
    public enum PricesGroupTypes
    {
        [Description("零售价")]
        Retail = 1,
        [Description("代理价")]
        Agent = 2
    }
}
