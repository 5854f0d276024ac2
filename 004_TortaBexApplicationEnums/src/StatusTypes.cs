using System.ComponentModel;

namespace TortaBex.Application.Enums
{
    /// <summary>
    /// 数据状态类型
    /// </summary>
    public enum StatusTypes
    {
        /// <summary>
        /// These labels read as volume units rather than effective and deactivated.
        /// </summary>
        [Description("L")]
        Effective = 1,
        [Description("ML")]
        Deactivate = 2,
    }
}
