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
    }

}
