/*
 * Holds one business license attachment, its type and file URL. Because the only constructor takes
 * both, no parameterless construction is possible.
 */
using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    public class CreateAgentBusinessLicenseAppendixFileRequest
    {
        /// <summary>
        /// Stores both arguments as given, with no null or URL check; the setters still allow later
        /// changes.
        /// </summary>
        public CreateAgentBusinessLicenseAppendixFileRequest(BusinessLicenseTypes businessLicenseTypes, string appendixFileUrl)
        {
            BusinessLicenseTypes = businessLicenseTypes;
            AppendixFileUrl = appendixFileUrl;
        }

        /// <summary>
        /// 附件类型
        /// </summary>
        public BusinessLicenseTypes BusinessLicenseTypes { get; set; }
        /// <summary>
        /// 附件URL
        /// </summary>
        public string AppendixFileUrl { get; set; }
    }
}
