namespace TortaBex.Application.Dto.Agants.AgentPrice.Requests
{
    /// <summary>
    /// Binds one price to one dealer. Both Guids are non-nullable, so an omitted value becomes
    /// Guid.Empty.
    /// </summary>
    public class CreateAgentPriceRequest
    {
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
