using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Org.Request
{
    /// <summary>
    /// 客户管理
    /// </summary>
    public class CreateBraretiaCustomerRequest
    {
        /// <summary>
        /// 客户名称
        /// </summary>        
        public string CustomerName { get; set; } = string.Empty;

        /// <summary>
        /// 手机号
        /// </summary>        
        public string Mobile { get; set; } = string.Empty;  
 

        /// <summary>
        /// 头像地址
        /// </summary>        
        public string AvatarAddress { get; set; } = string.Empty;


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;


        /// <summary>
        /// 收货地址
        /// </summary>
        public List<CreateBraretiaCustomerAddressRequest> Addresses { get; set; } = [];


    }
}
