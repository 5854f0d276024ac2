/*
 * Response for packing-order logistics; it declares no properties at all.
 */
namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;

public class PackingOrderLogisticResponse
{
}
