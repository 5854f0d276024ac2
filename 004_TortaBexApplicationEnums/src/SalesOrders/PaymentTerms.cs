/*
 * Settlement terms: full payment (1), monthly (2), deposit plus monthly (3) or deposit plus
 * quarterly (4).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 付款条款
    /// </summary>
    public enum PaymentTerms
    {
        [Description("全结")]
        FullKnot = 1,
        [Description("月结")]
        Monthly = 2,
        [Description("定金加月结")]
        MonthlyDeposit = 3,
        [Description("定金加季结")]
        DepositQuarterly = 4
    }
}
