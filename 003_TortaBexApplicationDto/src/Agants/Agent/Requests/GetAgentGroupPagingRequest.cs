namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Paging request with an optional enabled flag; Status is null when not given.
    /// </summary>
    public class GetAgentGroupPagingRequest : RequestPagingBase
    {
        /// <summary>
        /// 是否启用。
        /// </summary>
        public bool? Status { get; set; }
    }
}
