using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.Lease.Request
{
	/// <summary>
	/// 新增租赁单设备类型
	/// </summary>
	public class CreateLeaseOrderDevicesTypeRequest
	{
		/// <summary>
		/// 设备类型
		/// </summary>
		public DevicesTypes DevicesTypes { get; set; }

		/// <summary>
		/// 物料编号
		/// </summary>
		public string MaterialNo { get; set; }

		/// <summary>
		/// 商品名称
		/// </summary>
		public string SalesName { get; set; }

		/// <summary>
		/// 产品名称
		/// </summary>
		public string ProductName { get; set; }

		/// <summary>
		/// 产品图片
		/// </summary>
		public string ProductImage { get; set; }

		/// <summary>
		/// 单位
		/// </summary>
		public string Unit { get; set; }

		/// <summary>
		/// 数量
		/// </summary>
		public int Num { get; set; }
	}
}
