namespace TortaBex.Application.Enums.Platform
{
    /// <summary>
    /// 平台渠道类型
    /// </summary>
    public enum Platform
    {
        /// <summary>
        /// 安卓
        /// </summary>
        Android = 1,
        /// <summary>
        /// 苹果
        /// </summary>
        iOS = 2,
        /// <summary>
        /// Web 
        /// </summary>
        Web = 3
    }
}
