using TortaBex.Application.Enums;

namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 设备类型详情
	/// </summary>
	public class LeaseDeviceTypeDetailsResponse
	{
		/// <summary>
		/// 租赁单Id
		/// </summary>
		public Guid LeaseId { get; set; }

		/// <summary>
		/// 设备类型Id
		/// </summary>
		public Guid LeaseDeviceTypeId { get; set; }

		/// <summary>
		/// 设备类型
		/// </summary>
		public DevicesTypes DevicesTypes { get; set; }

		/// <summary>
		/// 设备编号
		/// </summary>
		public string DeviceNo { get; set; }

		/// <summary>
		/// 设备名称
		/// </summary>
		public string DevicesName { get; set; }

		/// <summary>
		/// 设备图片
		/// </summary>
		public string DeviceImage { get; set; }

		/// <summary>
		/// 租赁设备状态
		/// </summary>
		public bool Status { get; set; }

		/// <summary>
		/// 是否下发过
		/// </summary>
		public bool IsDispatch { get; set; }
	}
}
