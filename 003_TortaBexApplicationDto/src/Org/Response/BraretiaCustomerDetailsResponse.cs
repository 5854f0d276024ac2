using System;
using System.Collections.Generic;

namespace TortaBex.Application.Dto.Org.Response
{
    /// <summary>
    /// 客户详情响应
    /// </summary>
    public class BraretiaCustomerDetailsResponse : ResponseBase
    {


        /// <summary>
        /// 主键
        /// </summary>        
        public Guid Id { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>        
        public string CustomerNo { get; set; } 

        /// <summary>
        /// 客户名称
        /// </summary>        
        public string CustomerName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>        
        public string Mobile { get; set; }

        /// <summary>
        /// 头像地址
        /// </summary>        
        public string AvatarAddress { get; set; } 

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public List<BraretiaCustomerAddressResponse> Addresses { get; set; } = new List<BraretiaCustomerAddressResponse>();


    }
}
