using System;

namespace TortaBex.Application.Dto.Products.Request
{
    /// <summary>
    /// 获取产品信息请求
    /// </summary>
    public class GetProductInfoOptions : RequestPagingBase
    {
        /// <summary>
        /// 产品型号
        /// </summary>
        public string? MaterialNo { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string? MaterialName { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string? SalesName { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public Guid ProductTypeId { get; set; }
    }
}
