using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.SalesOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.OrderProducts.Request
{
    /// <summary>
    /// 创建订单产品管理记录
    /// </summary>
    public class CreateOrderProductManageRequest
    {
        /// <summary>
        /// Has no default. If the caller leaves it out, it stays Guid.Empty.
        /// </summary>
        public Guid OrderId { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public int SerialNumber { get; set; } = 1;

        /// <summary>
        /// 单据编码
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;

        /// <summary>
        /// 价目码
        /// </summary>
        public Guid? PriceNo { get; set; }

        /// <summary>
        /// 价目名称
        /// </summary>
        public string PriceName { get; set; } = string.Empty;

        /// <summary>
        /// 设备型号
        /// </summary>
        [Required]
        [MaxLength(20)]
        public string MaterialNo { get; set; } = string.Empty;

        /// <summary>
        /// 产品名称
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string ProductName { get; set; } = string.Empty;

        /// <summary>
        /// 业务员
        /// </summary>
        [MaxLength(50)]
        public string SalesName { get; set; } = string.Empty;

        /// <summary>
        /// 产品图片
        /// </summary>
        [MaxLength(200)]
        public string ProductImage { get; set; } = string.Empty;

        /// <summary>
        /// 商品数量
        /// </summary>
        public int Quantity { get; set; } = 1;

        /// <summary>
        /// 单位
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string Unit { get; set; } = string.Empty;

        /// <summary>
        /// 配送地址
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string ShippingAddress { get; set; } = string.Empty;

        /// <summary>
        /// 地址No
        /// </summary>
        public string AddressNo { get; set; } = string.Empty;

        /// <summary>
        /// 配送详细地址
        /// </summary>
        [Required]
        [MaxLength(200)]
        public string ShippingDetailAddress { get; set; } = string.Empty;

        /// <summary>
        /// 配送价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 价目价格
        /// </summary>
        public decimal? PriceListPrice { get; set; }

        /// <summary>
        /// 实际单价
        /// </summary>
        public decimal? ActualUnitPrice { get; set; }

        /// <summary>
        /// 实际消费
        /// </summary>
        public decimal? Money { get; set; }

        /// <summary>
        /// 价格类型
        /// </summary>
        public PriceTypes PriceType { get; set; }

        /// <summary>
        /// 折扣金额 元
        /// </summary>
        [Range(0, 99999)]
        public decimal? DiscountAmount { get; set; }

        /// <summary>
        /// 折扣率 %
        /// </summary>
        [Range(0, 100)]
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
        [MaxLength(100)]
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 增值税%
        /// </summary>
        public decimal SaleTax { get; set; }

        /// <summary>
        /// 仪器设备
        /// </summary>
        public string DeviceNos { get; set; } = string.Empty;
    }
}
