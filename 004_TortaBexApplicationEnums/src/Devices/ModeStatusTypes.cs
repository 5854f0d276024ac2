/*
 * Communication module type: 2G as TG, Cat1, Bluetooth, NB and WiFi; WiFi is 8, so 5 to 7 match no
 * member.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Devices
{
    /// <summary>
    /// 通讯状态
    /// </summary>
    public enum ModeStatusTypes
    {
        [Description("2G")]
        TG = 1,
        [Description("Cat1")]
        Cat1 = 2,
        [Description("蓝牙")]
        Bluetooth = 3,
        [Description("NB")]
        NB = 4,
        [Description("WiFi")]
        WiFi = 8
    }
}
