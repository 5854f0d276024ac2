namespace TortaBex.Application.Dto.Agants.AgentPrice.Requests
{
    /// <summary>
    /// Paging request keyed by price and product Ids. Both are non-nullable Guids, so they always
    /// carry a value.
    /// </summary>
    public class GetAgentPriceListRequest : RequestPagingBase
    {
        /// <summary>
        /// 独立水价。
        /// </summary>
        public Guid PriceId { get; set; }

        /// <summary>
        /// 独立水价产品Id。
        /// </summary>
        public Guid ProductInfoId { get; set; }
    }
}
