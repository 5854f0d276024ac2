namespace TortaBex.Application.Dto.Lease.Request
{
	/// <summary>
	/// 付款记录分页查询
	/// </summary>
	public class GetPayPlanPayRecordPagingRequest : RequestPagingBase
	{
		/// <summary>
		/// 租赁单Id
		/// </summary>
		public Guid LeaseId { get; set; }
	}
}
