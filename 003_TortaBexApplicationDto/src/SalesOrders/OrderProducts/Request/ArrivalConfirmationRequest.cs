/*
 * Carries only the packing order number whose arrival is being confirmed.
 */
namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Request
{
    public class ArrivalConfirmationRequest
    {
        public string PackingOrderNo { get; set; } = string.Empty;
    }
}
