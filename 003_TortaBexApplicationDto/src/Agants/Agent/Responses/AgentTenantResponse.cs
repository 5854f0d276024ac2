namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// Pairs a dealer's number, name and mobile with its cloud-platform tenant record. TenantId is
    /// a non-nullable Guid, so it arrives as Guid.Empty unless it is set.
    /// </summary>
    public class AgentTenantResponse
    {
        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 云平台Id
        /// </summary>
        public Guid TenantId { get; set; }

        /// <summary>
        /// 云平台租户名称
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// 云平台租户编号
        /// </summary>
        public string TenantNo { get; set; }

        /// <summary>
        /// 云平台租户手机号
        /// </summary>
        public string TenantMobile { get; set; }
    }
}
