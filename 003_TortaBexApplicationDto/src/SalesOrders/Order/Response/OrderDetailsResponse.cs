using TortaBex.Application.Dto.SalesOrders.OrderProducts.Response;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.SalesOrders;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.SalesOrders.Order.Response
{
    /// <summary>
    /// 订单详情
    /// </summary>
    public class OrderDetailsResponse
    {
        /// <summary>
        /// Identifier of the order. Most string fields default to empty so callers can read them
        /// without null checks, but CustomerAccount, CustomerName, CustomerContactNumber, Unit,
        /// ShippingAddress, AddressCode and AddressNo have no initializer and stay null unless set.
        /// RequiredDeliveryDate and ConfirmationDate are non-nullable, so an unset date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 原订单编号
        /// </summary>
        public string OldOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 三方订单编号
        /// </summary>
        public string ThirdPartyOrderNo { get; set; } = string.Empty;
        /// <summary>
        /// 订单类型
        /// </summary>
        public SalesOrderTypes OrderType { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public SalesOrderStatus OrderStatus { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        public AgentTypes CustomerType { get; set; }
        /// <summary>
        /// 客户账号
        /// </summary>
        public string CustomerAccount { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; } = string.Empty;
        /// <summary>
        /// 客户联系电话
        /// </summary>
        public string CustomerContactNumber { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public CurrencyTypes Currency { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 客户员工编号
        /// </summary>
        public string CustomerEmployeeNo { get; set; } = string.Empty;
        /// <summary>
        /// 客户员工姓名
        /// </summary>
        public string CustomerEmployeeName { get; set; } = string.Empty;
        /// <summary>
        /// 客户员工手机号码
        /// </summary>
        public string CustomerEmployeeMobile { get; set; } = string.Empty;
        /// <summary>
        /// 希望交货日期
        /// </summary>
        public DateTime RequiredDeliveryDate { get; set; }
        /// <summary>
        /// 确认交货日期
        /// </summary>
        public DateTime ConfirmationDate { get; set; }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string ShippingAddress { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string ShippingDetailAddress { get; set; } = string.Empty;
        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; } = string.Empty;
        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; } = string.Empty;
        /// <summary>
        /// 区
        /// </summary>
        public string District { get; set; } = string.Empty;
        /// <summary>
        /// 发货地址代码
        /// </summary>
        public string AddressCode { get; set; }
        /// <summary>
        /// 发货地址序号
        /// </summary>
        public string AddressNo { get; set; }
        /// <summary>
        /// Payment method for the order. InvoiceNo, InvoiceName and InvoiceBankName below carry
        /// Required, and InvoiceName, InvoiceBankName and Remark carry MaxLength(100). These
        /// attributes only take effect when DataAnnotations validation is run on an instance. For
        /// Required, an empty string fails by default, so the empty-string initializers do not
        /// satisfy it. ProductInfo starts as an empty list, so a detail with no products serializes
        /// as an empty array rather than null.
        /// </summary>
        public PaymentMethods PaymentMethod { get; set; }
        /// <summary>
        /// 联系人手机号
        /// </summary>
        public string Mobile { get; set; } = string.Empty;
        /// <summary>
        /// 付款条件
        /// </summary>
        public PaymentTerms PaymentTerms { get; set; }
        /// <summary>
        /// 销售人员
        /// </summary>
        public string SalesManager { get; set; } = string.Empty;
        /// <summary>
        /// 交货地址
        /// </summary>
        public string DeliveryAddress { get; set; } = string.Empty;
        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; } = string.Empty;
        /// <summary>
        /// 收货人电话
        /// </summary>
        public string ConsigneePhone { get; set; } = string.Empty;
        /// <summary>
        /// 紧急联系电话
        /// </summary>
        public string ConsigneeErmergencyNumber { get; set; } = string.Empty;
        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string EmergencyContact { get; set; } = string.Empty;
        /// <summary>
        /// 单位地址
        /// </summary>
        public string CompanyAddress { get; set; } = string.Empty;
        /// <summary>
        /// 营业执照
        /// </summary>
        public string BusinessLicense { get; set; } = string.Empty;
        /// <summary>
        /// 发票类型
        /// </summary>
        public InvoiceTypes InvoiceType { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        [Required]
        public string InvoiceNo { get; set; } = string.Empty;
        /// <summary>
        /// 开票人名称
        /// </summary>
        [MaxLength(100)]
        [Required]
        public string InvoiceName { get; set; } = string.Empty;
        /// <summary>
        /// 开票银行
        /// </summary>
        [MaxLength(100)]
        [Required]
        public string InvoiceBankName { get; set; } = string.Empty;
        /// <summary>
        /// 开票账户
        /// </summary>
        public string InvoiceAccount { get; set; } = string.Empty;
        /// <summary>
        /// 销售税
        /// </summary>
        public decimal SaleTax { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(100)]
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// 申购账户
        /// </summary>
        public bool IsReturnRecord { get; set; }
        /// <summary>
        /// 具体地址
        /// </summary>
        public string SpecificAddress { get; set; } = string.Empty;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 产品信息
        /// </summary>
        public virtual List<OrderProductsListResponse> ProductInfo { get; set; } = new List<OrderProductsListResponse>();
    }
}
