using System.ComponentModel;

namespace TortaBex.Application.Enums.Devices
{
    /// <summary>
    /// A search filter, separate from DevicesStatusType, whose numbers differ.
    /// </summary>
    public enum SearchDevicesStatusType
    {
        /// <summary>
        /// 正常
        /// </summary>
        [Description("正常")]
        Normal = 1,

        /// <summary>
        /// 异常
        /// </summary>
        [Description("异常")]
        Abnormal = 2,

        /// <summary>
        /// 未安装
        /// </summary>
        [Description("未安装")]
        NotInstalled = 3
    }
}
