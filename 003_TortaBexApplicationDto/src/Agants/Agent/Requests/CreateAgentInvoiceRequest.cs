using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Requests
{
    /// <summary>
    /// Invoicing details for one reseller, keyed by AgentId. All text fields except Remark are
    /// nullable, so callers may omit them; Remark defaults to empty rather than null.
    /// </summary>
    public class CreateAgentInvoiceRequest
    {
        /// <summary>
        /// 开票编号
        /// </summary>
        public string? InvoiceNo { get; set; }
        /// <summary>
        /// 代理id
        /// </summary>
        public System.Guid AgentId { get; set; }
        /// <summary>
        /// 营业执照编号
        /// </summary>
        public string? BusinessLicense { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string? InvoiceName { get; set; }
        /// <summary>
        /// 开户账号
        /// </summary>
        public string? InvoiceAccount { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string? InvoiceBankName { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public InvoiceTypes InvoiceType { get; set; } = InvoiceTypes.VatOnly;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = string.Empty;
    }
}
