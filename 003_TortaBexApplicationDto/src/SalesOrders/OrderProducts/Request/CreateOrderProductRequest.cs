using TortaBex.Application.Enums.SalesOrders; 

namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Request
{
    /// <summary>
    /// 创建订单产品请求
    /// </summary>
    public class CreateOrderProductRequest
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int SerialNumber { get; set; }

        /// <summary>
        /// 单据编码
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 订单Id
        /// </summary>
        public Guid OrderId { get; set; }

        /// <summary>
        /// 地址编码
        /// </summary>
        public string AddressCode { get; set; } = string.Empty;

        /// <summary>
        /// 价目码
        /// </summary>
        public Guid PriceNo { get; set; }

        /// <summary>
        /// 价目名称
        /// </summary>
        public string PriceName { get; set; } = string.Empty;

        /// <summary>
        /// 标品型号
        /// </summary>
        public string MaterialNo { get; set; } = string.Empty;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; } = string.Empty;

        /// <summary>
        /// 业务员
        /// </summary>
        public string SalesName { get; set; } = string.Empty;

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
        /// 地址编号
        /// </summary>
        public string AddressNo { get; set; } = string.Empty;

        /// <summary>
        /// 配送详细地址
        /// </summary>
        public string ShippingDetailAddress { get; set; } = string.Empty;

        /// <summary>
        /// 配送价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 价目价格
        /// </summary>
        public decimal PriceListPrice { get; set; }

        /// <summary>
        /// 实际单价
        /// </summary>
        public decimal ActualUnitPrice { get; set; }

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

        /// <summary>
        /// 是否退换货记录
        /// </summary>
        public bool IsReturnRecord { get; set; }

        /// <summary>
        /// 订单产品状态
        /// </summary>
        public OrderProductStates State { get; set; }

        /// <summary>
        /// 预发货数量
        /// </summary>
        public int QuantityShipped { get; set; }

        /// <summary>
        /// 到达数量
        /// </summary>
        public int ArrivalQuantity { get; set; }

        /// <summary>
        /// 仪器设备
        /// </summary>
        public string DeviceNos { get; set; } = string.Empty;
    }
}
