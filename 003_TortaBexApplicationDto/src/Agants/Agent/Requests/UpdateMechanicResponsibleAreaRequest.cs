/*
 * Create-area fields plus the Id of the responsible area being updated.
 */
namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// 修改技师负责区域请求对象
    /// </summary>
    public class UpdateMechanicResponsibleAreaRequest : CreateMechanicResponsibleAreaRequest
    {
        public Guid Id { get; set; }
    }
}
