namespace TortaBex.Application.Dto.Lease.Response
{
	/// <summary>
	/// 付款记录分页
	/// </summary>
	public class PayPlanPayRecordPagingResponse
	{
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
