/*
 * Request to create recharge pricing for a tenant: the recharge amount, the gift amount that comes
 * with it, a start and end time, and a status.
 */
using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.WaterSales.RechargePricing.Requests;

public class CreateRechargePricingRequest
{
    public Guid TenantId { get; set; }
    public decimal RechargeAmount { get; set; }
    public decimal GiftAmount { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public StatusTypes Status { get; set; }
}
