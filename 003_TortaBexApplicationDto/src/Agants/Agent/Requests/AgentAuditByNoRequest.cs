/*
 * Pairs an agent number with an audit id and name; none is validated.
 */
namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    
    public class AgentAuditByNoRequest
    {
        public string AgentNo { get; set; }

        public System.Guid AuditId { get; set; }

        public string AuditName { get; set; }
      }
}
