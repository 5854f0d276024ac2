namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Create-address fields plus the Id of the address being updated.
    /// </summary>
    public class UpdateAgentAddressRequest : CreateAgentAddressRequest
    {
        /// <summary>
        /// 地址Id。
        /// </summary>
        public Guid Id { get; set; }
    }
}
