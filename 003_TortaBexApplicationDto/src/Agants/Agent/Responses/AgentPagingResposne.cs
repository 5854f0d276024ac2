using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// One row of the paged dealer list. Tax here is a double and PricesGroupTypes a single enum
    /// value, while the detail and price responses use a decimal and a list of Guids. Mapping
    /// between these types therefore needs an explicit conversion for each. Every string starts
    /// empty, so text left out is sent as "" rather than null. AuditId and AuditTime are
    /// non-nullable, so a dealer not yet audited carries Guid.Empty and default(DateTime) unless
    /// they are set. Read AuditStatus rather than these two values.
    /// </summary>
    public class AgentPagingResposne : ResponseBase
    {
        /// <summary>
        /// 代理商Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 上级代理商Id
        /// </summary>
        public Guid ParentId { get; set; }

        /// <summary>
        /// 代理商分组Id
        /// </summary>
        public Guid GroupId { get; set; }

        /// <summary>
        /// 代理商分组名称
        /// </summary>
        public string GroupName { get; set; } = string.Empty;

        /// <summary>
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; } = string.Empty;

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; } = string.Empty;

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; } = string.Empty;

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; } = string.Empty;

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCard { get; set; } = string.Empty ;

        /// <summary>
        /// 性别
        /// </summary>
        public SexTypes Sex { get; set; }

        /// <summary>
        /// 代理商类型
        /// </summary>
        public AgentTypes Type { get; set; }

        /// <summary>
        /// 执照文件地址
        /// </summary>
        public string BusinessLicense { get; set; } = string.Empty;

        /// <summary>
        /// 货币类型
        /// </summary>
        public CurrencyTypes CurrencyType { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public double Tax { get; set; }

        /// <summary>
        /// 采购结算方式（国内结算、海外结算）
        /// </summary>
        public PayMerchantTypes PayMerchantTypes { get; set; }

        /// <summary>
        /// 商户平台支付方式（铁头、即时到账、佣金月结、商户月结）
        /// </summary>
        public PayMerchantMethodTypes PayMerchantMethod { get; set; }

        /// <summary>
        /// 净水价格类型（代销商、优级代销商、总代）
        /// </summary>
        public PricesGroupTypes PricesGroupTypes { get; set; }

        /// <summary>
        /// 折扣方式
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 是否允许退款
        /// </summary>
        public bool AllowRefund { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public AuditStatusTypes AuditStatus { get; set; }

        /// <summary>
        /// 审核人Id
        /// </summary>
        public Guid AuditId { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string AuditName { get; set; } = string.Empty;

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime AuditTime { get; set; }
    }
}
