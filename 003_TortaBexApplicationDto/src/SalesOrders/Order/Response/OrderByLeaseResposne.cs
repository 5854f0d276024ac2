/*
 * Response shape pairing an order number with its wished delivery date, added to whatever
 * ResponseBase already carries.
 */
using System;

namespace TortaBex.Application.Dto.SalesOrders.Order.Response
{
    public class OrderByLeaseResposne : ResponseBase
    {
        /// <summary>
        /// 订单no
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 希望交货日期
        /// </summary>
        public DateTime RequiredDeliveryDate { get; set; }
    }
}
