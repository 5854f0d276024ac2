using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Agants.Agent.Responses
{
    /// <summary>
    /// One invoice profile of a dealer, linked by AgentId. A dealer can have several, listed in
    /// AgentDetailsResponse.AgentInvoice. BusinessLicense here is a licence number as text, not the
    /// image path of the same name on the dealer types.
    /// </summary>
    public class AgentInvoiceResponse : ResponseBase
    {
        /// <summary>
        /// 代理商发票Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 代理商Id
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// 代理商发票编号
        /// </summary>
        public string InvoiceNo { get; set; }

        /// <summary>
        /// 执照号码
        /// </summary>
        public string BusinessLicense { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public InvoiceTypes InvoiceType { get; set; }

        /// <summary>
        /// 发票抬头
        /// </summary>
        public string InvoiceName { get; set; }

        /// <summary>
        /// 发票账号
        /// </summary>
        public string InvoiceAccount { get; set; }

        /// <summary>
        /// 开户行名称
        /// </summary>
        public string InvoiceBankName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
