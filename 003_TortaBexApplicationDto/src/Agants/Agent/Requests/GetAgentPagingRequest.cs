using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Nullable fields and empty lists mean "no filter". Type and GroupIds default to empty lists,
    /// never null. No check here keeps StartCreateTime before EndCreateTime.
    /// </summary>
    public class GetAgentPagingRequest : RequestPagingBase
    {
        /// <summary>
        /// 上级经销商Id。
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// 常规代理类型的类型
        /// 一代和二代
        /// 3-二代经销
        /// 4-二代经销商
        /// 5-二代分销
        /// 6-二代末端
        /// </summary>
        public List<AgentTypes> Type { get; set; } = new List<AgentTypes>();

        /// <summary>
        /// 符合代理。
        /// </summary>
        public List<Guid> GroupIds { get; set; } = new List<Guid>();

        /// <summary>
        /// 是否启用。
        /// </summary>
        public bool? Status { get; set; }

        /// <summary>
        /// 审核状态。
        /// </summary>
        public AuditStatusTypes? AuditStatus { get; set; }

        /// <summary>
        /// 代理商提交开始时间。
        /// </summary>
        public DateTime? StartCreateTime { get; set; }

        /// <summary>
        /// 代理商提交结束时间。
        /// </summary>
        public DateTime? EndCreateTime { get; set; }
    }
}
