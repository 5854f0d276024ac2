/*
 * Request to create a secondary agent under a parent agent. It carries a number, a name, a contact
 * and a mobile, with an attachment list that starts empty.
 */
namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    public class CreateAgentSecondaryRequest
    {
        /// <summary>
        /// The property is a non-nullable Guid, so it always carries a value even if the caller
        /// sends none.
        /// </summary>
        public Guid ParentId { get; set; }
        public string AgentNo { get; set; }
        public string AgentName { get; set; }
        public string ContactName { get; set; }
        public string Mobile { get; set; }

        /// <summary>
        /// 附件列表。
        /// </summary>
        public List<CreateAgentBusinessLicenseAppendixFileRequest> AppendixFile { get; set; } = new List<CreateAgentBusinessLicenseAppendixFileRequest>();
    }
}
