/*
 * Four alarm severity tiers numbered 1 to 4, each labelled with its level; zero matches no member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    public enum AlarmLevels
    {
        [Description("一级")]
        Level1 = 1,
        [Description("二级")]
        Level2 = 2,
        [Description("三级")]
        Level3 = 3,
        [Description("四级")]
        Level4 = 4
    }
}
