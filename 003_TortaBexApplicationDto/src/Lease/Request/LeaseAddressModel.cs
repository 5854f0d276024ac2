namespace TortaBex.Application.Dto.Lease.Request
{
	/// <summary>
	/// 租赁单地址
	/// </summary>
	public class LeaseAddressModel
	{
		/// <summary>
		/// 地址编号
		/// </summary>
		public string AddressNo { get; set; }

		/// <summary>
		/// 省
		/// </summary>
		public string Province { get; set; }

		/// <summary>
		/// 市
		/// </summary>
		public string City { get; set; }

		/// <summary>
		/// 区
		/// </summary>
		public string District { get; set; }

		/// <summary>
		/// 详细地址
		/// </summary>
		public string Address { get; set; }
	}
}
