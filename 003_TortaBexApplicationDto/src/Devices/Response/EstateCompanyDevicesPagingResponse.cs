/*
 * Reuses the lease device paging row unchanged under its own type name.
 */
namespace TortaBex.Application.Dto.Devices.Response;

public class EstateCompanyDevicesPagingResponse : LeaseDevicesPagingResponse
{
}
