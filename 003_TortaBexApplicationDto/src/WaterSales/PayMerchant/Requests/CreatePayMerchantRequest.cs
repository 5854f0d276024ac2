using TortaBex.Application.Enums;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.WaterSales.PayMerchant.Requests;

/// <summary>
/// 新建收款商户
/// </summary>
public class CreatePayMerchantRequest
{
    /// <summary>
    /// ID
    /// </summary>
    public Guid TenantId { get; set; }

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
    public StatusTypes Status { get; set; }
}
