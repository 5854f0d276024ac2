namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Ids may arrive null or empty, and nothing here rejects duplicates. AgentId names the owning
    /// dealer.
    /// </summary>
    public class RemoveAgentAddressRequest
    {
        /// <summary>
        /// 地址Id数组。
        /// </summary>
        public Guid[] Ids { get; set; }

        /// <summary>
        /// 代理商Id。
        /// </summary>
        public Guid AgentId { get; set; }
    }
}
