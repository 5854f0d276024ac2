namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// One service area per row, down to district level with no street. A technician's areas are
    /// listed together and linked by MechanicId.
    /// </summary>
    public class MechanicResponsibleAreaResponse
    {
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id { get; set; }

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
        /// 区/县
        /// </summary>
        public string District { get; set; }
    }
}
