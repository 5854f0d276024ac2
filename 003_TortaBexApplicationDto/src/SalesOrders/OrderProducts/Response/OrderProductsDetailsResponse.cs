using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Response
{
    /// <summary>
    /// 订单产品详情
    /// </summary>
    public class OrderProductsDetailsResponse
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int SerialNumber { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 订单Id
        /// </summary>
        public Guid OrderId { get; set; }

        /// <summary>
        /// 物料号
        /// </summary>
        public string MaterialNo { get; set; } = string.Empty;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; } = string.Empty;

        /// <summary>
        /// 产品图片
        /// </summary>
        public string ProductImage { get; set; } = string.Empty;

        /// <summary>
        /// 商品数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; } = string.Empty;

        /// <summary>
        /// 配送地址
        /// </summary>
        public string ShippingAddress { get; set; } = string.Empty;

        /// <summary>
        /// 地址编码
        /// </summary>
        public string AddressCode { get; set; } = string.Empty;

        /// <summary>
        /// 配送详细地址
        /// </summary>
        public string ShippingDetailAddress { get; set; } = string.Empty;

        /// <summary>
        /// 配送价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 实际消费
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 价格类型
        /// </summary>
        public PriceTypes PriceType { get; set; }

        /// <summary>
        /// 折扣金额 元
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 折扣率 %
        /// </summary>
        public decimal DiscountRate { get; set; }

        /// <summary>
        /// 交付方式 1：自配 2：送货上门 3：客户自提 4：邮寄
        /// </summary>
        public DeliveryMethods DeliveryMethod { get; set; }

        /// <summary>
        /// 要求交货日期
        /// </summary>
        public DateTime RequiredDeliveryDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 增值税%
        /// </summary>
        public decimal SaleTax { get; set; }
    }
}
