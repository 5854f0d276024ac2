/*
 * Customer list query that declares no members beyond those of RequestPagingBase.
 */
namespace TortaBex.Application.Dto.Org.Request
{
    public class BraretiaCustomerPagingRequest : RequestPagingBase
    {
    }
}
