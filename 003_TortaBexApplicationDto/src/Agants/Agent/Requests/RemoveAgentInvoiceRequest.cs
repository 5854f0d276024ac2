namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Same shape as the address removal request. Ids may be null or empty, and AgentId names the
    /// owning dealer.
    /// </summary>
    public class RemoveAgentInvoiceRequest
    {
        /// <summary>
        /// 发票Id数组。
        /// </summary>
        public Guid[] Ids { get; set; }

        /// <summary>
        /// 代理商Id。
        /// </summary>
        public Guid AgentId { get; set; }
    }
}
