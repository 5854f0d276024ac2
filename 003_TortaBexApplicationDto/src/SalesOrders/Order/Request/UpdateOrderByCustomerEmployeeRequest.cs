using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.Order.Request
{
    /// <summary>
    /// 修改订单客户联系人信息请求
    /// </summary>
    public class UpdateOrderByCustomerEmployeeRequest
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public Guid OrderId { get; set; }
        /// <summary>
        /// 客户员工编号
        /// </summary>
        public string CustomerEmployeeNo { get; set; } = string.Empty;
        /// <summary>
        /// 客户员工姓名
        /// </summary>
        public string CustomerEmployeeName { get; set; } = string.Empty;
        /// <summary>
        /// 客户员工手机号码
        /// </summary>
        public string CustomerEmployeeMobile { get; set; } = string.Empty;
    }
}
