namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Create-invoice fields plus the Id of the invoice being updated.
    /// </summary>
    public class UpdateAgentInvoiceRequest : CreateAgentInvoiceRequest
    {
        /// <summary>
        /// 发票Id。
        /// </summary>
        public Guid Id { get; set; }
    }
}
