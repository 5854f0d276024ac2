/*
 * Paged query with no fields of its own; by default, page 1, sorted by CreationTime descending.
 */
namespace TortaBex.Application.Dto.WaterSales.RechargePricing.Requests;

public class GetRechargePricingListRequest : RequestPagingBase
{
}
