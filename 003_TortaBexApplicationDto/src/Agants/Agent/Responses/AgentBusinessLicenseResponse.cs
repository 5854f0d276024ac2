using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// Holds one licence attachment per row. A dealer can have several, as
    /// AgentDetailsResponse.BusinessLicenses holds a list of these.
    /// </summary>
    public class AgentBusinessLicenseResponse : ResponseBase
    {
        /// <summary>
        /// 代理商营业执照Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 代理商Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 营业执照类型
        /// </summary>
        public BusinessLicenseTypes BusinessLicenseTypes { get; set; }

        /// <summary>
        /// 附件路径
        /// </summary>
        public string AppendixFileUrl { get; set; }
    }
}
