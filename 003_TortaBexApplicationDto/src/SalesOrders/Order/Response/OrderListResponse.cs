using System;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.SalesOrders;
using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.SalesOrders.Order.Response
{
    /// <summary>
    /// 订单列表页面
    /// </summary>
    public class OrderListResponse
    {
        /// <summary>
        /// Identifier of the order row. This list shape repeats a subset of the detail fields.
        /// OrderNo, CustomerAccount, CustomerName, CustomerContactNumber, Unit, ShippingAddress,
        /// AddressCode, ShippingDetailAddress, Consignee and ConsigneePhone have no initializer and
        /// may be null, while ContactName, Province, City, District, EmergencyContact and
        /// ConsigneeErmergencyNumber default to empty strings. RequiredDeliveryDate and
        /// CreationTime read as DateTime.MinValue when unset.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }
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
        /// 联系人名称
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
        /// 希望交货日期
        /// </summary>
        public DateTime RequiredDeliveryDate { get; set; }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string ShippingAddress { get; set; }
        /// <summary>
        /// 发货地址代码
        /// </summary>
        public string AddressCode { get; set; }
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
        /// 客户地址
        /// </summary>
        public string ShippingDetailAddress { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 收货人号码
        /// </summary>
        public string ConsigneePhone { get; set; }
        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string EmergencyContact { get; set; } = string.Empty;
        /// <summary>
        /// 紧急联系电话
        /// </summary>
        public string ConsigneeErmergencyNumber { get; set; } = string.Empty;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 申购账户
        /// </summary>
        public bool IsReturnRecord { get; set; }
    }
}
