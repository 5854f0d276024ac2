namespace TortaBex.Application.Dto.WaterSales.PayMerchant.Requests;

/// <summary>
/// 修改收款商号请求模型
/// </summary>
public class UpdatePayMerchantRequest : CreatePayMerchantRequest
{
    /// <summary>
    /// 雪花Id
    /// </summary>
    public Guid Id { get; set; }
}
