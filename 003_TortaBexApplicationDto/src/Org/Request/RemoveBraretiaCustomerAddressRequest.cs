using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Org.Request
{
    /// <summary>
    /// 删除客户收货地址
    /// </summary>
    public class RemoveBraretiaCustomerAddressRequest
    {
        /// <summary>
        /// 客户编号
        /// </summary>        
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 收货地址ids
        /// </summary>
        public List<Guid> CustomerAddressIds { get; set; } = new List<Guid>();
    }
}
