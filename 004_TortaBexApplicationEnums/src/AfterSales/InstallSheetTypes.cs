using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 工单类型
    /// </summary>
    public enum InstallSheetTypes
    {
        /// <summary>
        /// Zero is the only defined value, so every sheet has this type.
        /// </summary>
        [Description("默认")]
        Default = 0
    }
}
