using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Lease;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.Lease.Request
{
	/// <summary>
	/// 修改租赁单
	/// </summary>
	public class UpdateLeaseRequest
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
		/// 满租赁单号
		/// </summary>
		public string MitsuruLeaseNo { get; set; }

		/// <summary>
		/// 租赁类型
		/// </summary>
		public RentTypes Type { get; set; }

		/// <summary>
		/// 签约时间
		/// </summary>
		public DateTime LeaseTime { get; set; }

		/// <summary>
		/// 发票
		/// </summary>
		public string Invoice { get; set; }

		/// <summary>
		/// 月结日
		/// </summary>
		public int MoonSingleDay { get; set; }

		/// <summary>
		/// 代理商类型
		/// </summary>
		public AgentTypes AgentType { get; set; }

		/// <summary>
		/// 代理商编号
		/// </summary>
		public string AgentNo { get; set; }

		/// <summary>
		/// 代理商名称
		/// </summary>
		public string AgentName { get; set; }

		/// <summary>
		/// 代理商联系人
		/// </summary>
		public string AgentContactName { get; set; }

		/// <summary>
		/// 代理商电话
		/// </summary>
		public string AgentMobile { get; set; }

		/// <summary>
		/// 业务员Id
		/// </summary>
		public Guid EmployeeId { get; set; }

		/// <summary>
		/// 业务员电话
		/// </summary>
		public string EmployeeMobile { get; set; }

		/// <summary>
		/// 业务员姓名
		/// </summary>
		public string EmployeeName { get; set; }

		/// <summary>
		/// 承租方租户Id
		/// </summary>
		public Guid HirerTenantId { get; set; }

		/// <summary>
		/// 起租时间
		/// </summary>
		public DateTime HireStartTime { get; set; }

		/// <summary>
		/// 止租时间
		/// </summary>
		public DateTime HireEndTime { get; set; }

		/// <summary>
		/// 客户类型
		/// </summary>
		public LeaseCustomerTypes CustomerType { get; set; }

		/// <summary>
		/// 客户Id
		/// </summary>
		public Guid CustomerId { get; set; }

		/// <summary>
		/// 客户编号
		/// </summary>
		public string CustomerNo { get; set; }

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
		/// 押金
		/// </summary>
		public decimal Deposit { get; set; }

		/// <summary>
		/// 总金额
		/// </summary>
		public decimal Amount { get; set; }

		/// <summary>
		/// 要求交货日期
		/// </summary>
		public DateTime RequiredDeliveryDate { get; set; }

		/// <summary>
		/// 支付方式
		/// </summary>
		public PaymentMethods PayMerchantTypes { get; set; }

		/// <summary>
		/// 付款方式
		/// </summary>
		public PayMerchantMethodTypes PayMerchantMethod { get; set; }

		/// <summary>
		/// 币种
		/// </summary>
		public CurrencyTypes CurrencyType { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark { get; set; }

		/// <summary>
		/// 是否自动分期
		/// </summary>
		public bool IsAutoStaging { get; set; }

		/// <summary>
		/// 状态
		/// </summary>
		public AgentLeaseStatus Status { get; set; }

		/// <summary>
		/// 税率
		/// </summary>
		public decimal Tax { get; set; }

		/// <summary>
		/// 月数
		/// </summary>
		public int Months { get; set; }

		/// <summary>
		/// 地址
		/// </summary>
		public LeaseAddressModel Address { get; set; } = new LeaseAddressModel();

		/// <summary>
		/// 设备类型
		/// </summary>
		public List<CreateLeaseOrderDevicesTypeRequest> DevicesTypes { get; set; } = new List<CreateLeaseOrderDevicesTypeRequest>();

		/// <summary>
		/// 付款计划
		/// </summary>
		public List<CreateLeaseBillPayPlanRequest> PayPlans { get; set; } = new List<CreateLeaseBillPayPlanRequest>();
	}
}
