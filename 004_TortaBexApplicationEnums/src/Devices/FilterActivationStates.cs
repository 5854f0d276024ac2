using System.ComponentModel;

namespace TortaBex.Application.Enums.Devices
{
    /// <summary>
    /// 激活状态
    /// </summary>
    public enum FilterActivationStates
    {
        /// <summary>
        /// Zero means not activated, which is also the default for a new filter.
        /// </summary>
        [Description("未激活")]
        UnActive = 0,
        [Description("已激活")]
        Activated = 1,
        [Description("软件激活")]
        SoftwareActivation = 2,
        [Description("硬件激活")]
        HardwareActivation = 3,
        /// <summary>
        /// Replaced is last, after the activation kinds.
        /// </summary>
        [Description("被更换")]
        Replaced = 4
    }
}
