using TortaBex.Application.Dto.Ordering.Order.Request;
using TortaBex.Application.Enums.Order;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.Ordering.Order.Request
{
	/// <summary>
	/// 创建订单
	/// </summary>
	public class CreateOrderRequest
	{
		#region --订单基本信息--
		/// <summary>
		/// 订单编号
		/// </summary>
		public string OrderNo { get; set; }

		/// <summary>
		/// 租户Id
		/// </summary>
		public Guid TenantId { get; set; }

		#endregion

		#region --租客基本信息

		/// <summary>
		/// 租客Id
		/// </summary>
		public Guid AccountId { get; set; }

		/// <summary>
		/// 租客编号
		/// </summary>
		public string AccountNo { get; set; }

		/// <summary>
		/// 租客昵称
		/// </summary>
		public string NickName { get; set; }

		/// <summary>
		/// 租客手机
		/// </summary>
		public string Mobile { get; set; }

		#endregion

		#region --设备基本信息--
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
		/// 设备地址
		/// </summary>
		public string DeviceAddress { get; set; }

		/// <summary>
		/// 水类型
		/// </summary>
		public WaterTypes WaterType { get; set; }

		/// <summary>
		/// 温度
		/// </summary>
		public decimal Temperature { get; set; }

		/// <summary>
		/// 支付方式
		/// </summary>
		public PayMethodTypes PayMethod { get; set; }

		/// <summary>
		/// 取水方式
		/// </summary>
		public WaterIntakeMethods WaterIntakeMethod { get; set; }

		/// <summary>
		/// 支付金额
		/// </summary>
		public decimal PayPrice { get; set; }
		/// <summary>
		/// 数量
		/// </summary>
		public int Num { get; set; }
		/// <summary>
		///  单位
		/// </summary>
		public UnitTypes Unit { get; set; }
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
		/// 水销售价格标识
		/// </summary>
		public string WaterSellingPrice { get; set; }

		/// <summary>
		/// 取水量
		/// </summary>
		public int WaterIntake { get; set; }

		/// <summary>
		/// 退款备注
		/// </summary>
		public string RefundNotes { get; set; } = string.Empty;

		#endregion
	}
}
