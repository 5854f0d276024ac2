namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Create-group fields plus the Id of the group being updated.
    /// </summary>
    public class UpdateAgentGroupRequest : CreateAgentGroupRequest
    {
        /// <summary>
        /// 代理对象Id。
        /// </summary>
        public Guid Id { get; set; }
    }
}
