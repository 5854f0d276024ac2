using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.PackingOrder.Request
{
    /// <summary>
    /// 删除出货单修改订单和订单信息请求
    /// </summary>
    public class UpdateOrderAndOrderProductStateRequest
    {
        /// <summary>
        /// Identifier of the record this request targets; the rest of the request carries the
        /// packing order and sub order numbers, the order number, the material number and the
        /// quantity that go with it.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 出货单ID
        /// </summary>
        public Guid PackingOrderId { get; set; }
        /// <summary>
        /// 子出货单号
        /// </summary>
        public string PackingSubOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 出货单号
        /// </summary>
        public string PackingOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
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
