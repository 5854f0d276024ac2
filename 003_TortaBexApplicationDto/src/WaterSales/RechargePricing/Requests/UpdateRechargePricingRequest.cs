/*
 * Update request for recharge pricing, found by Id; unlike the create request, it carries no
 * TenantId, so the tenant is not changed here.
 */
using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.WaterSales.RechargePricing.Requests;

public class UpdateRechargePricingRequest
{
    public Guid Id { get; set; }
    public decimal RechargeAmount { get; set; }
    public decimal GiftAmount { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public StatusTypes Status { get; set; }
}
