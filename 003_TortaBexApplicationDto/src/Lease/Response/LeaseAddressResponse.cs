namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 租赁单收货地址
	/// </summary>
	public class LeaseAddressResponse
	{
		/// <summary>
		/// 地址编号
		/// </summary>
		public string AddressNo { get; set; }

		/// <summary>
		/// 收件人
		/// </summary>
		public string ReceiverName { get; set; }

		/// <summary>
		/// 收件人手机号
		/// </summary>
		public string ReceiverMobile { get; set; }

		/// <summary>
		/// 省份
		/// </summary>
		public string Province { get; set; }

		/// <summary>
		/// 城市
		/// </summary>
		public string City { get; set; }

		/// <summary>
		/// 地区
		/// </summary>
		public string District { get; set; }

		/// <summary>
		/// 详细地址
		/// </summary>
		public string Address { get; set; }
	}
}
