/*
 * Return registration state: created (1) or handled (2), the member named Completed.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.SalesOrders
{
    /// <summary>
    /// 登记状态
    /// </summary>
    public enum ReturnRegistrationStatus
    {
        [Description("已创建")]
        Created = 1,
        [Description("已处理")]
        Completed = 2
    }
}
