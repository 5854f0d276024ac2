using System.ComponentModel;

namespace TortaBex.Application.Enums.Estates
{
    /// <summary>
    /// Same numbers and labels as the estate employee status.
    /// </summary>
    public enum EstateCustomerStatusType
    {
        /// <summary>
        /// 未激活
        /// </summary>
        [Description("未激活")]
        Inactivated = 1,

        /// <summary>
        /// 正常
        /// </summary>
        [Description("正常")]
        Normal = 2,

        /// <summary>
        /// 停用
        /// </summary>
        [Description("停用")]
        Disable = 3
    }
}
