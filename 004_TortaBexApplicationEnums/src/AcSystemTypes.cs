namespace TortaBex.Application.Enums
{
    /// <summary>
    /// 系统类型
    /// </summary>
    public enum AcSystemTypes
    {
        /// <summary>
        /// Ic系统
        /// </summary>
        Estates,
        /// <summary>
        /// 客户系统
        /// </summary>
        WaterSales
    }
}
