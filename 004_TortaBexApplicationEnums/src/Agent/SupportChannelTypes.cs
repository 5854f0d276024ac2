using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 支持渠道类型
    /// </summary>
    public enum SupportChannelTypes
    {
        /// <summary>
        /// 商用
        /// </summary>
        [Description("商用")]
        Commercial = 1,
        /// <summary>
        /// 家用
        /// </summary>
        [Description("家用")]
        Family = 2
    }
}
