/*
 * Product category: a complete machine (1) or an accessory part (2).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 产品类型
    /// </summary>
    public enum ProductTypes
    {
        [Description("整机")]
        Product = 1,
        [Description("配件")]
        Accessories = 2
    }
}
