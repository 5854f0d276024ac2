namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 付款计划
	/// </summary>
	public class LeasePayPlanResponse
	{
		/// <summary>
		/// 付款计划Id
		/// </summary>
		public Guid Id { get; set; }

		/// <summary>
		/// 应付金额
		/// </summary>
		public decimal Amount { get; set; }

		/// <summary>
		/// 已付金额
		/// </summary>
		public decimal PayAmount { get; set; }

		/// <summary>
		/// 付款日期
		/// </summary>
		public DateTime PayDate { get; set; }

		/// <summary>
		/// 计划付款月份
		/// </summary>
		public DateTime PlanPayMonth { get; set; }
	}
}
