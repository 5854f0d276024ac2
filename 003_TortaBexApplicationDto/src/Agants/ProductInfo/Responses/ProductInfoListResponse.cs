using TortaBex.Application.Dto.Products.Response;

namespace TortaBex.Application.Dto.Agants.ProductInfo.Responses
{
    /// <summary>
    /// 代理商产品列表
    /// </summary>
    public class ProductInfoListResponse : ProductInfoListViewModel
    {
        /// <summary>
        /// 是否非物联网产品
        /// </summary>
        public bool NonIoT { get; set; }
    }
}
