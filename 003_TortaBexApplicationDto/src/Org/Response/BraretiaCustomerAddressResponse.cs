using System;

namespace TortaBex.Application.Dto.Org.Response
{
    /// <summary>
    /// 收货地址响应
    /// </summary>
    public class BraretiaCustomerAddressResponse : ResponseBase
    {
        /// <summary>
        /// 主键
        /// </summary>        
        public Guid Id { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>        
        public Guid CustomerId { get; set; }


        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string ReceiverName { get; set; }


        /// <summary>
        /// 收货手机号
        /// </summary>        
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 省份
        /// </summary>        
        public string Province { get; set; }  

        /// <summary>
        /// 城市
        /// </summary>        
        public string City { get; set; }


        /// <summary>
        /// 地区
        /// </summary>        
        public string District { get; set; } 


        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; } 

        /// <summary>
        /// 是否默认地址
        /// </summary>
        public bool Status { get; set; }
    }
}
