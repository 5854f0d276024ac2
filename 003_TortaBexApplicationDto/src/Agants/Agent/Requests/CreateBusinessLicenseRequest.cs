/*
 * Pairs a certificate type with an optional attachment path. The path is nullable, so a type can
 * be sent without a file.
 */
using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    public class CreateBusinessLicenseRequest
    {
        /// <summary>
        /// 证件类型
        /// </summary>
        public BusinessLicenseTypes BusinessLicenseTypes { get; set; }

        /// <summary>
        /// 附件路径。
        /// </summary>
        public string? AppendixFileUrl { get; set; }
    }
}
