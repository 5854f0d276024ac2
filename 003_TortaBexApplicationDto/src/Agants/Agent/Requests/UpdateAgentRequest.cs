namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Inherits every create-agent field and its validation attributes, and adds the agent Id.
    /// </summary>
    public class UpdateAgentRequest : CreateAgentRequest
    {        
        /// <summary>
        /// 代理商Id。
        /// </summary>
        public Guid Id { get; set; }
    }
}
