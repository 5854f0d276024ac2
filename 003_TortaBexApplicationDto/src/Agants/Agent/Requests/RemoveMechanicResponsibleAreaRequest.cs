/*
 * Names one mechanic and the list of responsible-area Ids to remove. The list has no default and
 * may be null.
 */
namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// 删除技师负责区域请求对象
    /// </summary>
    public class RemoveMechanicResponsibleAreaRequest
    {
        public Guid MechanicId { get; set; }

        /// <summary>
        /// 技师负责区域集合
        /// </summary>
        public List<Guid> Ids { get; set; }
    }
}
