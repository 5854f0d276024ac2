/*
 * Retail price (1) or agency price (2), numbered like Agent PricesGroupTypes.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 价格类型
    /// </summary>
    public enum PriceTypes
    {
        [Description("零售价")]
        RetailPrice = 1,
        [Description("代理商价")]
        AgencyPrice = 2
    }
}
