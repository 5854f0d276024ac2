using System.ComponentModel;

namespace TortaBex.Application.Enums
{
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum DevicesTypes
    {
        /// <summary>
        /// 商用直饮机
        /// </summary>
        [Description("商用直饮机")]
        DrinkingMachine = 1,
        /// <summary>
        /// 客户
        /// </summary>
        [Description("客户")]
        Customer = 2,
        /// <summary>
        /// 产品
        /// </summary>
        [Description("产品")]
        Product = 3,
    }

}
