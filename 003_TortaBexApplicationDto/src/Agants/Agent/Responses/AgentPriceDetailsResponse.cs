using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.WaterPrice;

namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// The dealer fields used for pricing. Tax is a decimal and PricesGroupTypes a list of Guids,
    /// as in AgentDetailsResponse. Unlike the other dealer responses, this type does not inherit
    /// ResponseBase. It carries no group name, addresses, invoices or licence list. Its strings
    /// have no initialiser and are null when unset.
    /// </summary>
    public class AgentPriceDetailsResponse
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
        /// 代理商编号
        /// </summary>
        public string AgentNo { get; set; }

        /// <summary>
        /// 代理商名称
        /// </summary>
        public string AgentName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCard { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public SexTypes Sex { get; set; }

        /// <summary>
        /// 代理商类型
        /// </summary>
        public AgentTypes Type { get; set; }

        /// <summary>
        /// 执照地址，前端显示的营业执照照片
        /// </summary>
        public string BusinessLicense { get; set; }

        /// <summary>
        /// 货币类型
        /// </summary>
        public CurrencyTypes CurrencyType { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal Tax { get; set; }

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
        public List<Guid> PricesGroupTypes { get; set; }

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
    }
}
