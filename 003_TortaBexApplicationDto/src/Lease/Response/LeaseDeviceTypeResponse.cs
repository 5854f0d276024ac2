namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 设备类型
	/// </summary>
	public class LeaseDeviceTypeResponse
	{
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
		/// 数量
		/// </summary>
		public int Num { get; set; }

		/// <summary>
		/// 设备明细
		/// </summary>
		public List<LeaseDeviceTypeDetailsResponse> DevicesDetails { get; set; } = new List<LeaseDeviceTypeDetailsResponse>();
	}
}
