namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// Also embedded whole as AgentDetailsResponse.AgentGroup, so any field added here also appears
    /// in the dealer detail payload.
    /// </summary>
    public class AgentGroupPagingResponse : ResponseBase
    {
        /// <summary>
        /// 代理商分组Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 代理商分组名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 代理商分组编号
        /// </summary>
        public string GroupNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Status { get; set; }
    }
}
