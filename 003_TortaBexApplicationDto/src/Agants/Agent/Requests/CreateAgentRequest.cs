using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.WaterPrice;
using System.ComponentModel.DataAnnotations;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Request body for creating a dealer. The DataAnnotations attributes only run when the
    /// framework validates the model. A Range of 1 to 10 on an enum rejects 0, so an enum member
    /// with value 0 cannot pass even if it exists. Tax accepts 0 through 1 inclusive and defaults
    /// to 0.13, although its message says 0.1-1. The list properties start empty, never null, so an
    /// omitted JSON array still gives an empty list.
    /// </summary>
    public class CreateAgentRequest
    {
        /// <summary>
        /// 上级经销商Id。
        /// </summary>
        public Guid ParentId { get; set; }

        /// <summary>
        /// 代理对象Id。
        /// </summary>
        public Guid? GroupId { get; set; }

        /// <summary>
        /// 代理商名称。
        /// </summary>
        [Required(ErrorMessage = "请输入代理商名称")]
        public string AgentName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [Required(ErrorMessage = "请输入联系人")]
        public string ContactName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [Required(ErrorMessage = "请输入手机号")]
        [RegularExpression("^1\\d{10}$", ErrorMessage = "请输入正确手机号")]
        public string Mobile { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        [Required(ErrorMessage = "请输入身份证")]
        [RegularExpression(@"(^\d{18}$)|(^\d{15}$)", ErrorMessage = "请输入正确身份证号")]
        public string IDCard { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [Range(1, 10, ErrorMessage = "请选择性别")]
        public SexTypes Sex { get; set; } = SexTypes.Man;

        /// <summary>
        /// 折扣。
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 折扣单价。
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 经销商类型
        /// 一代和二代
        /// 3-二代经销
        /// 4-二代经销商
        /// 5-二代分销
        /// 6-二代末端
        /// </summary>
        [Range(1, 10, ErrorMessage = "请选择类型")]
        public AgentTypes Type { get; set; } = AgentTypes.Level1;

        /// <summary>
        /// 交易币类型
        /// 1=CNY=人民币
        /// 2=USDT
        /// </summary>
        [Range(1, 10, ErrorMessage = "请选择交易币类型")]
        public CurrencyTypes CurrencyType { get; set; } = CurrencyTypes.CNY;

        /// <summary>
        /// 是否退货。
        /// </summary>
        public bool AllowRefund { get; set; }

        /// <summary>
        /// 税点。
        /// </summary>
        [Range(0d, 1d, ErrorMessage = "请输入正确0.1-1值范围")]
        public double Tax { get; set; } = 0.13d;

        /// <summary>
        /// 数字水价支付商户类型
        /// 1-随行付-国密
        /// 2-支付宝
        /// 3-微信
        /// </summary>
        public PayMerchantTypes PayMerchantTypes { get; set; } = PayMerchantTypes.QFP;

        /// <summary>
        /// 数字水价支付方式
        /// 例如 微信-支付宝-优惠券
        /// </summary>
        public PayMerchantMethodTypes PayMerchantMethod { get; set; } = PayMerchantMethodTypes.ALIPAY;

        /// <summary>
        /// 水价Id。
        /// </summary>
        public List<Guid> PricesGroupTypes { get; set; } = new List<Guid>();

        /// <summary>
        /// 是否启用。
        /// </summary>
        public bool Status { get; set; } = true;

        /// <summary>
        /// 营业执照。
        /// </summary>
        public string BusinessLicense { get; set; } = string.Empty;

        /// <summary>
        /// 附件列表。
        /// </summary>
        public List<CreateAgentBusinessLicenseAppendixFileRequest> AppendixFile { get; set; } = new List<CreateAgentBusinessLicenseAppendixFileRequest>();

        /// <summary>
        /// 地址。
        /// </summary>
        public List<CreateAgentAddressRequest> Address { get; set; } = new List<CreateAgentAddressRequest>();

        /// <summary>
        /// 发票。
        /// </summary>
        public List<CreateAgentInvoiceRequest> Invoices { get; set; } = new List<CreateAgentInvoiceRequest>();
    }
}
