using TortaBex.Application.Enums.Lease;

namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 租赁单分页
	/// </summary>
	public class LeasePagingResponse : ResponseBase
	{
		/// <summary>
		/// 租赁单Id
		/// </summary>
		public Guid Id { get; set; }

		/// <summary>
		/// 租赁单号
		/// </summary>
		public string LeaseNo { get; set; }

		/// <summary>
		/// 签约时间
		/// </summary>
		public DateTime LeaseTime { get; set; }

		/// <summary>
		/// 客户名称
		/// </summary>
		public string CustomerName { get; set; }

		/// <summary>
		/// 客户联系人
		/// </summary>
		public string CustomerContactName { get; set; }

		/// <summary>
		/// 客户电话
		/// </summary>
		public string CustomerMobile { get; set; }

		/// <summary>
		/// 状态
		/// </summary>
		public AgentLeaseStatus Status { get; set; }
	}
}
