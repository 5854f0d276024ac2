/*
 * Currency choice: Chinese yuan as CNY (1) or US dollar as USD (2).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums
{
    /// <summary>
    /// 币种
    /// </summary>
    public enum CurrencyTypes
    {
        [Description("人民币")]
        CNY = 1,
        [Description("美元")]
        USD = 2
    }
}
