namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 付款提醒分页
	/// </summary>
	public class PayReminderPagingResponse
	{
		/// <summary>
		/// 租赁单Id
		/// </summary>
		public Guid LeaseId { get; set; }

		/// <summary>
		/// 付款计划Id
		/// </summary>
		public Guid PayPlanId { get; set; }

		/// <summary>
		/// 租赁单号
		/// </summary>
		public string LeaseNo { get; set; }

		/// <summary>
		/// 付款计划编号
		/// </summary>
		public string LeasePayPlanNo { get; set; }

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
		/// 未付金额
		/// </summary>
		public decimal NotPayAmount { get; set; }

		/// <summary>
		/// 期数
		/// </summary>
		public int Sort { get; set; }

		/// <summary>
		/// 计划付款月份
		/// </summary>
		public DateTime PlanPayMonth { get; set; }

		/// <summary>
		/// 距计划付款日天数
		/// </summary>
		public int PlanPayMonthDay { get; set; }
	}
}
