/*
 * List row for recharge pricing, with the same fields as the detail response plus Id.
 */
using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.WaterSales.RechargePricing.Responses;

public class RechargePricingListResponse
{
    public Guid Id { get; set; }
    public Guid TenantId { get; set; }
    public decimal RechargeAmount { get; set; }
    public decimal GiftAmount { get; set; }
    /// <summary>
    /// These three setters are private, so code outside this class cannot assign these values
    /// directly.
    /// </summary>
    public DateTime StartTime { get; private set; }
    public DateTime EndTime { get; private set; }
    public StatusTypes Status { get; private set; }
}
