using System;

namespace TortaBex.Application.Dto.Org.Request
{
    /// <summary>
    /// 客户收货地址
    /// </summary>
    public class UpdateBraretiaCustomerAddressRequest : CreateBraretiaCustomerAddressRequest
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }

    }
}
