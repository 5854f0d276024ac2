using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 客户来源
    /// </summary>
    public enum SourceTypes
    {
        /// <summary>
        /// App来源
        /// </summary>
        [Description("App")]
        App = 1,
        /// <summary>
        /// 后台来源
        /// </summary>
        [Description("后台")]
        Backstage = 2,
        /// <summary>
        /// 自有门店来源
        /// </summary>
        [Description("自有门店")]
        OwnShop = 3
    }
}
