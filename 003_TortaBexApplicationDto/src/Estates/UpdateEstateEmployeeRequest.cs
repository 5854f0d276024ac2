/*
 * Employee create request plus the Id of the employee to update.
 */
namespace TortaBex.Application.Dto.Estates;

public class UpdateEstateEmployeeRequest : CreateEstateEmployeeRequest
{
    /// <summary>
    /// Id
    /// </summary>
    public Guid Id { get; set; }
}
