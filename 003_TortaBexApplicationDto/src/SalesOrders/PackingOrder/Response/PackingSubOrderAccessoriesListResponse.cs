namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Response
{
    /// <summary>
    /// 出货单—附件
    /// </summary>
    public class PackingSubOrderAccessoriesListResponse
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MaterialNo { get; set; } = string.Empty;
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
    }
}
