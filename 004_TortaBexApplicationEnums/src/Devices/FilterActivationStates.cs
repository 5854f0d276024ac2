/*
 * Filter activation states numbered 0 to 10: activated, by software or hardware, replaced,
 * activating, frozen, renewed, unbound, and waiting to activate or to change.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Devices
{
    /// <summary>
    /// 激活状态
    /// </summary>
    public enum FilterActivationStates
    {
        /// <summary>
        /// UnActive is 0, so a filter state never assigned reads as not activated.
        /// </summary>
        [Description("未激活")]
        UnActive = 0,
        [Description("已激活")]
        Activated = 1,
        [Description("软件激活")]
        SoftwareActivation = 2,
        [Description("硬件激活")]
        HardwareActivation = 3,
        [Description("被更换")]
        Replaced = 4,
        [Description("激活中")]
        Activating = 5,
        [Description("已冻结")]
        Frozen = 6,
        [Description("已续期")]
        Renewed = 7,
        [Description("未绑定")]
        Unbound = 8,
        [Description("待激活")]
        WaitActivate = 9,
        [Description("待更换")]
        WaitChange = 10
    }
}
