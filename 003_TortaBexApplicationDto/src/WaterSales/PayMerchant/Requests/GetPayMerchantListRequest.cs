namespace TortaBex.Application.Dto.WaterSales.PayMerchant.Requests;

/// <summary>
/// 根据条件获取收款商户信息列表
/// </summary>
public class GetPayMerchantListRequest : RequestPagingBase
{
    /// <summary>
    /// 物业ID
    /// </summary>
    public Guid TenantId { get; set; }
}
