namespace TortaBex.Application.Dto.Lease.Request
{
	/// <summary>
	/// 登记付款
	/// </summary>
	public class LeasePayPlanRegisterPayRequest
	{
		/// <summary>
		/// 租赁单Id
		/// </summary>
		public Guid LeaseId { get; set; }

		/// <summary>
		/// 付款计划Id
		/// </summary>
		public Guid LeasePayPlanId { get; set; }

		/// <summary>
		/// 付款金额
		/// </summary>
		public decimal PayAmount { get; set; }

		/// <summary>
		/// 付款日期
		/// </summary>
		public DateTime PayDate { get; set; }

		/// <summary>
		/// 付款凭证
		/// </summary>
		public string AppendixUrl { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark { get; set; }
	}
}
