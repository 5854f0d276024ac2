/*
 * Income period choices: Money (1) carries the month label and Day (2) the day label.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Account
{
    public enum AccountIncomeDataTypes
    {
        [Description("月")]
        Money = 1,
        [Description("日")]
        Day = 2
    }
}
