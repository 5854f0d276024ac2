using System.ComponentModel;

namespace TortaBex.Application.Enums.Devices
{
    /// <summary>
    /// 设备状态
    /// </summary>
    public enum DevicesHaveType
    {
        /// <summary>
        /// 购买
        /// </summary>
        [Description("购买")]
        Buy = 1,
        /// <summary>
        /// 出租中
        /// </summary>
        [Description("出租中")]
        HireIng = 2,
        /// <summary>
        /// 租用
        /// </summary>
        [Description("租用")]
        Hire = 3
    }
}
