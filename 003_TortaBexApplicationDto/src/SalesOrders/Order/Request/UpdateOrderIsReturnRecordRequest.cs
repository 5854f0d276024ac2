using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.Order.Request
{
    /// <summary>
    /// 修改订单申购账户请求
    /// </summary>
    public class UpdateOrderIsReturnRecordRequest
    {
        /// <summary>
        /// 数据Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 是否申购
        /// </summary>
        public bool IsReturnRecord { get; set; }
    }
}
