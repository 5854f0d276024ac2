using System;

namespace TortaBex.Application.Dto.Org.Request
{
    /// <summary>
    /// 客户管理
    /// </summary>
    public class UpdateBraretiaCustomerRequest : CreateBraretiaCustomerRequest
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }

    }
}
