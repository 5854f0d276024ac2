namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Inherits every create-mechanic field and its validation attributes, and adds the mechanic
    /// Id.
    /// </summary>
    public class UpdateMechanicRequest : CreateMechanicRequest
    {        
        /// <summary>
        ///  技师Id
        /// </summary>
        public Guid Id { get; set; }
    }
}
