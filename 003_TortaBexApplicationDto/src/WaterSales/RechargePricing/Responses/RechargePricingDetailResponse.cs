/*
 * Detail of one recharge pricing entry, without its Id; StartTime, EndTime and Status have private
 * setters, so code outside this class cannot assign them directly.
 */
using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.WaterSales.RechargePricing.Responses;

public class RechargePricingDetailResponse
{
    public Guid TenantId { get; set; }
    public decimal RechargeAmount { get; set; }
    public decimal GiftAmount { get; set; }
    public DateTime StartTime { get; private set; }
    public DateTime EndTime { get; private set; }
    public StatusTypes Status { get; private set; }
}
