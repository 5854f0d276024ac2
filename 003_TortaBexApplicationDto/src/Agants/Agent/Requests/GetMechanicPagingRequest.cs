/*
 * Paging request with an optional mechanic type and a dealer number. AgentNo has no default, so it
 * can be null.
 */
using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    public class GetMechanicPagingRequest : RequestPagingBase
    {
        /// <summary>
        ///  技师类型
        /// </summary>
        public MechanicTypes? Type { get; set; }

        /// <summary>
        ///  经销商编号
        /// </summary>
        public string AgentNo { get; set; }
    }
}
