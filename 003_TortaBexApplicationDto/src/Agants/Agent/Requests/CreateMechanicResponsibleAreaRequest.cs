namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// 新增技师负责区域请求对象
    /// </summary>
    public class CreateMechanicResponsibleAreaRequest
    {
        /// <summary>
        /// 技师Id
        /// </summary>
        public Guid MechanicId { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public string District { get; set; }
    }
}
