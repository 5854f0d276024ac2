using System.ComponentModel;

namespace TortaBex.Application.Enums
{
    /// <summary>
    /// 数据状态类型
    /// </summary>
    public enum StatusTypes
    {
        /// <summary>
        /// These labels read as effective and deactivated.
        /// </summary>
        [Description("有效")]
        Effective = 1,
        [Description("停用")]
        Deactivate = 2,
    }
}
