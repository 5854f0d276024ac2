using System.ComponentModel;

namespace TortaBex.Application.Enums.WaterPrice
{
    /// <summary>
    ///  单位
    /// </summary>
    public enum UnitTypes
    {
        /// <summary>
        /// L
        /// </summary>
        [Description("L")]
        L = 1,
        /// <summary>
        /// ML
        /// </summary>
        [Description("ML")]
        ML = 2
    }
}
