/*
 * Invoice kind: an ordinary invoice (1) or a special VAT invoice (2).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 发票类型
    /// </summary>
    public enum InvoiceTypes
    {
        [Description("普通发票")]
        Ordinary = 1,
        [Description("增值税专用")]
        VatOnly = 2
    }
}
