using System.ComponentModel;

namespace TortaBex.Application.Enums.Account
{
    /// <summary>
    /// 会员等级
    /// </summary>
    public enum AccountLevelType
    {
        /// <summary>
        /// Levels rise from 1 to 3, so a higher number means a higher tier.
        /// </summary>
        [Description("普通会员")]
        Default = 1,
        /// <summary>
        /// 普通vip
        /// </summary>
        [Description("Vip")]
        Vip = 2,
        /// <summary>
        /// 高级Vip
        /// </summary>
        [Description("SVip")]
        SVip = 3
    }
}
