namespace TortaBex.Application.Dto.Agants.AgentPrice.Responses
{
    /// <summary>
    /// Row of the per-dealer price list. AgentId, PriceId and ProductInfoId are nullable, so a
    /// dealer row can appear with no separate price bound. Id is the dealer's own Id, and AgentId
    /// belongs to the price binding.
    /// </summary>
    public class AgentPriceListResponse
    {
        /// <summary>
        /// 代理商Id。
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 代理商名称。
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 代理商联系人。
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// 代理商手机号。
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 独立水价代理。
        /// </summary>
        public Guid? AgentId { get; set; }

        /// <summary>
        /// 独立水价Id。
        /// </summary>
        public Guid? PriceId { get; set; }

        /// <summary>
        /// 独立水价产品Id。
        /// </summary>
        public Guid? ProductInfoId { get; set; }
    }
}
