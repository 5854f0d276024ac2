namespace TortaBex.Application.Dto.Products.Response
{
    /// <summary>
    /// Pairs a product model number with a product name. Neither string is initialized, so both may
    /// be null.
    /// </summary>
    public class ProductListResponse
    {
        /// <summary>
        /// 产品型号
        /// </summary>
        public string MaterialNo { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
    }
}
