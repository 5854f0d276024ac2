using System.ComponentModel;

namespace TortaBex.Application.Enums.Devices
{
    /// <summary>
    /// OffLine is 0 but labelled as first install, so a new device reads as this state.
    /// </summary>
    public enum DevicesStatusType
    {
        /// <summary>
        /// 初装
        /// </summary>
        [Description("初装")]
        OffLine = 0,

        /// <summary>
        /// 正常
        /// </summary>
        [Description("正常")]
        Normal = 1,

        /// <summary>
        /// 告警
        /// </summary>
        [Description("告警")]
        Alarm = 2,

        /// <summary>
        /// 停用
        /// </summary>
        [Description("停用")]
        Disable = 3,

        /// <summary>
        /// 故障
        /// </summary>
        [Description("故障")]
        Fault = 4,

        /// <summary>
        /// 租赁
        /// </summary>
        [Description("租赁")]
        Lease = 5,

        /// <summary>
        /// 未安装
        /// </summary>
        [Description("未安装")]
        None = 6
    }
}
