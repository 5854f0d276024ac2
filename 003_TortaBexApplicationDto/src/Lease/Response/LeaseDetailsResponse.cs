using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Lease;
using TortaBex.Application.Enums.SalesOrders;

namespace TortaBex.Application.Dto.Lease.Response
{
    /// <summary>
    /// 租赁单详情
    /// </summary>
    public class LeaseDetailsResponse : ResponseBase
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
        /// 第三方租赁单号
        /// </summary>
        public string MitsuruLeaseNo { get; set; }

        /// <summary>
        /// 租赁类型
        /// </summary>
        public RentTypes Type { get; set; }

        /// <summary>
        /// 租赁时间
        /// </summary>
        public DateTime LeaseTime { get; set; }

        /// <summary>
        /// 发票
        /// </summary>
        public string Invoice { get; set; }

        /// <summary>
        /// 单月租赁上限天数
        /// </summary>
        public int MoonSingleDay { get; set; }

        /// <summary>
        /// 经营商类型
        /// </summary>
        public AgentTypes AgentType { get; set; }

        /// <summary>
        /// 经销商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 经销商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 经销商联系人姓名
        /// </summary>
        public string AgentContactName { get; set; }

        /// <summary>
        /// 经销商手机
        /// </summary>
        public string AgentMobile { get; set; }

        /// <summary>
        /// 经办人Id
        /// </summary>
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// 经办人手机
        /// </summary>
        public string EmployeeMobile { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid HirerTenantId { get; set; }

        /// <summary>
        /// 租赁开始时间
        /// </summary>
        public DateTime HireStartTime { get; set; }

        /// <summary>
        /// 租赁到期时间
        /// </summary>
        public DateTime HireEndTime { get; set; }

        /// <summary>
        /// 租赁单租客类型
        /// </summary>
        public LeaseCustomerTypes CustomerType { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerNo { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string CustomerContactName { get; set; }

        /// <summary>
        /// 联系人手机
        /// </summary>
        public string CustomerMobile { get; set; }

        /// <summary>
        /// 物业管理费月期
        /// </summary>
        public int Months { get; set; }

        /// <summary>
        /// 押金
        /// </summary>
        public decimal Deposit { get; set; } = 0;

        /// <summary>
        /// 数量
        /// </summary>
        public int Num { get; set; } = 0;
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayAmount { get; set; }
        /// <summary>
        /// 要求交货日期
        /// </summary>
        public DateTime RequiredDeliveryDate { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public PaymentMethods PayMerchantTypes { get; set; }

        /// <summary>
        /// 支付商户方式
        /// </summary>
        public PayMerchantMethodTypes PayMerchantMethod { get; set; }

        /// <summary>
        /// 货币类型
        /// </summary>
        public CurrencyTypes CurrencyType { get; set; }

        /// <summary>
        /// 税金
        /// </summary>
        public decimal Tax { get; set; } = 0;

        /// <summary>
        /// 租赁单状态
        /// </summary>
        public AgentLeaseStatus Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否自动转中转单
        /// </summary>
        public bool IsAutoStaging { get; set; } = false;

        /// <summary>
        /// 收货地址
        /// </summary>
        public LeaseAddressResponse Address { get; set; } = new LeaseAddressResponse();

        /// <summary>
        /// 租赁单设备类型集合
        /// </summary>
        public List<LeaseDeviceTypeResponse> DeviceTypes { get; set; } = new List<LeaseDeviceTypeResponse>();

        /// <summary>
        /// 租赁单支付计划集合
        /// </summary>
        public List<LeasePayPlanResponse> PayPlans { get; set; } = new List<LeasePayPlanResponse>();
    }
}
