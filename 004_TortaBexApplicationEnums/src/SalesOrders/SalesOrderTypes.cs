/*
 * Sales order categories numbered 1 to 17: agent, supermarket, direct, lease, big-client, bundled
 * and dealer orders, their return variants, and exchange, invasion, generic and trial kinds.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    public enum SalesOrderTypes
    {
        [Description("代理商订单")]
        Agent = 1,
        [Description("商超订单")]
        CommercialSuper = 2,
        [Description("直营订单")]
        DirectSales = 3,
        [Description("租赁订单")]
        Lease = 4,
        /// <summary>
        /// Return kinds sit at 5 to 7 and again at 14 to 16, so a single range check misses some of
        /// them.
        /// </summary>
        [Description("代理商退货订单")]
        AgentReturnedPurchase = 5,
        [Description("直营退货订单")]
        DirectSalesReturnedPurchase = 6,
        [Description("租赁退货订单")]
        LeaseReturnedPurchase = 7,
        [Description("大客户经销订单")]
        BigClientDealer = 8,
        [Description("配套销售订单")]
        ComplementarySale = 9,
        [Description("经销商订单")]
        Dealer = 10,
        [Description("换货订单")]
        Exchange = 11,
        [Description("入侵订单")]
        Invasion = 12,
        [Description("订单")]
        Order = 13,
        [Description("退货订单")]
        Return = 14,
        [Description("退货换货订单")]
        ReturnExchange = 15,
        [Description("退货退款订单")]
        ReturnRefund = 16,
        [Description("试用订单")]
        TrialSale = 17
    }
}
