using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 账单详情
	/// </summary>
	public class LeaseBillDetailsResponse
	{
		/// <summary>
		/// 租户Id
		/// </summary>
		public Guid TenantId { get; set; }

		/// <summary>
		/// 账单Id
		/// </summary>
		public Guid LeaseBillId { get; set; }

		/// <summary>
		/// 设备Id
		/// </summary>
		public Guid DevicesId { get; set; }

		/// <summary>
		/// 设备编号
		/// </summary>
		public string DeviceNo { get; set; }

		/// <summary>
		/// 设备名称
		/// </summary>
		public string DevicesName { get; set; }

		/// <summary>
		/// 租赁数量
		/// </summary>
		public int Num { get; set; }

		/// <summary>
		/// 单价
		/// </summary>
		public decimal Price { get; set; }

		/// <summary>
		/// 小计
		/// </summary>
		public decimal Amount { get; set; }

		/// <summary>
		/// 货币类型
		/// </summary>
		public CurrencyTypes CurrencyType { get; set; }

		/// <summary>
		/// 税金
		/// </summary>
		public decimal Tax { get; set; } = 0;

		/// <summary>
		/// 状态
		/// </summary>
		public bool Status { get; set; }
	}
}
