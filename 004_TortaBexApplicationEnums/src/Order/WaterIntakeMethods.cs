using System.ComponentModel;

namespace TortaBex.Application.Enums.Order
{
    /// <summary>
    /// 取水方式
    /// </summary>
    public enum WaterIntakeMethods
    {
        /// <summary>
        /// 未设置
        /// </summary>
        [Description("默认")]
        Default = 0,
        /// <summary>
        /// 线上扫码
        /// </summary>
        [Description("线上扫码")]
        Online = 1,
        /// <summary>
        /// 线下Ic卡
        /// </summary>
        [Description("线下IC卡")]
        Offline = 2
    }
}
