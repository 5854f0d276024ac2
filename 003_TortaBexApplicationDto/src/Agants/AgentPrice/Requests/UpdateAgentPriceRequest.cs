namespace TortaBex.Application.Dto.Agants.AgentPrice.Requests
{
    /// <summary>
    /// Id is the binding record's own Id. AgentId and PriceId are its new values. Omitted fields
    /// become Guid.Empty.
    /// </summary>
    public class UpdateAgentPriceRequest
    {
        /// <summary>
        /// 独立水价代理Id。
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 代理
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 水价
        /// </summary>
        public Guid PriceId { get; set; }
    }
}
