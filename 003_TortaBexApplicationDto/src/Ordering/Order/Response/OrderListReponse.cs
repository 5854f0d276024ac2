using TortaBex.Application.Enums.Order;
using TortaBex.Application.Enums.WaterPrice;
using System;

namespace TortaBex.Application.Dto.Ordering.Order.Response
{
    /// <summary>
    /// 订单列表返回参数
    /// </summary>
    public class OrderListReponse
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid TenantId { get; set; }
        /// <summary>
        /// 账户Id
        /// </summary>
        public Guid AccountId { get; set; }
        /// <summary>
        /// 账号编号
        /// </summary>
        public string AccountNo { get; set; }
        /// <summary>
        /// 设备Id
        /// </summary>
        public Guid DeviceId { get; set; }
        /// <summary>
        /// 设备编号
        /// </summary>
        public string DeviceNo { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 设备区域Id
        /// </summary>
        public Guid DeviceAreaId { get; set; }
        /// <summary>
        /// 设备位置
        /// </summary>
        public string DeviceAddress { get; set; }
        /// <summary>
        /// 用水类型  1纯净水（RO) 2 矿物质（VM） 3原水，4 第三方 ，5直饮水（LH）
        /// </summary>
        public WaterTypes WaterType { get; set; }
        /// <summary>
        /// 水温
        /// </summary>
        public decimal Temperature { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public PayMethodTypes PayMethod { get; set; }
        /// <summary>
        /// 支付流水号
        /// </summary>
        public string PayNo { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayPrice { get; set; }
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime PayTime { get; set; }
        /// <summary>
        /// 用水数量 
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 计量单位 1: 瓶 2 杯(推出)  3 升
        /// </summary>
        public UnitTypes Unit { get; set; }
        /// <summary>
        /// 订单状态 1 待支付 2 待取水 3 已取水 4支付失败 5订单超时关闭 6：退款中 7：已退款 8:退款失败
        /// </summary>
        public OrderStatus Status { get; set; }
        /// <summary>
        /// 取水方式 1 免接水杯 2 手动接水
        /// </summary>
        public WaterIntakeMethods WaterIntakeMethod { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 第三方支付流水号
        /// </summary>
        public string ThirdPayNo { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// 退款时间
        /// </summary>
        public DateTime RefundTime { get; set; }
        /// <summary>
        /// 退款状态
        /// </summary>
        public RefundStatus RefundStatus { get; set; }
        /// <summary>
        /// 退款原因
        /// </summary>
        public string RefundNotes { get; set; } = string.Empty;
        /// <summary>
        /// 水售价
        /// </summary>
        public string WaterSellingPrice { get; set; }
        /// <summary>
        /// 取水量
        /// </summary>
        public int WaterIntake { get; set; }
    }


}
