namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Bulk enable or disable. One Status value applies to every Id. Ids has no initializer, so it
    /// can be null.
    /// </summary>
    public class UpdateAgentByStatusRequest
    {
        /// <summary>
        /// 代理商Id列表。
        /// </summary>
        public List<Guid> Ids { get; set; }

        /// <summary>
        /// 是否启用。
        /// </summary>
        public bool Status { get; set; }
    }
}
