using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 售后服务商到货确认请求
    /// </summary>
    public class PackingOrderArrivalConfirmationRequest
    {
        /// <summary>
        /// 出货单编号
        /// </summary>
        [Required]
        public string PackingOrderNo { get; set; } = default!;
    }
}
