using TortaBex.Application.Enums;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.WaterSales.PayMerchant.Responses;

/// <summary>
/// Merchant list item. TenantId and Status have private setters, so plain property assignment
/// cannot set them from outside this class.
/// </summary>
public class PayMerchantListResponse
{
    /// <summary>
    /// 雪花Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// ID
    /// </summary>
    public Guid TenantId { get; private set; }

    /// <summary>
    /// 支付类型
    /// </summary>
    public PayMerchantTypes Type { get; set; }

    /// <summary>
    /// 收款账户
    /// </summary>
    public string AccountNumber { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public StatusTypes Status { get; private set; }
}
