using System.ComponentModel;

namespace TortaBex.Application.Enums.WaterPrice
{
    /// <summary>
    /// 出水类型
    /// </summary>
    public enum WaterTypes
    {
        /// <summary>
        /// 热水
        /// </summary>
        [Description("热水")]
        HotWater = 1,
        /// <summary>
        /// 温水
        /// </summary>
        [Description("温水")]
        WarmWater = 2,
        /// <summary>
        /// 冰水
        /// </summary>
        [Description("冰水")]
        IceWater = 3
    }
}
