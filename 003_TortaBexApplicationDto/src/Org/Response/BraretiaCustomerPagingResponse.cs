using System;

namespace TortaBex.Application.Dto.Org.Response
{
    /// <summary>
    /// One row of a paged customer list. It carries no address list, unlike the detail response.
    /// </summary>
    public class BraretiaCustomerPagingResponse: ResponseBase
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
        /// 状态
        /// </summary>
        public bool Status { get; set; }

    }
}
