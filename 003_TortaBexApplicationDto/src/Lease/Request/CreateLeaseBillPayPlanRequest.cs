namespace TortaBex.Application.Dto.Lease.Request
{
	/// <summary>
	/// 新增账单付款计划
	/// </summary>
	public class CreateLeaseBillPayPlanRequest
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
		/// 计划付款月份
		/// </summary>
		public DateTime PlanPayMonth { get; set; }

		/// <summary>
		/// 账期开始
		/// </summary>
		public DateTime StartPeriodDate { get; set; }

		/// <summary>
		/// 账期结束
		/// </summary>
		public DateTime EndPeriodDate { get; set; }
	}
}
