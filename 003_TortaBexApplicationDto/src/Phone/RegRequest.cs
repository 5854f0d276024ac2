/*
 * Registration request fields; only agentName has a default value.
 */
namespace TortaBex.Application.Dto.Phone
{
    public class RegRequest
    {
        /// <summary>
        /// Falls back to the unverified-user label when no agent name is sent.
        /// </summary>
        public string agentName { get; set; } = "未认证用户";
        public string contactName { get; set; }
        public string mobile { get; set; }
        public string code { get; set; }
        public string[] appendixFile { get; set; }
    }
}
