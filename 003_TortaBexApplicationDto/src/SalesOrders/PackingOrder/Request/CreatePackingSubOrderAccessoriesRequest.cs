namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 新建出货单—附件—请求
    /// </summary>
    public class CreatePackingSubOrderAccessoriesRequest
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
