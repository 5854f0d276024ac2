/*
 * States of a device relocation request, covering reject, pending, dispatched, agreed, evaluated,
 * completed and ended. PendingRelocation (7), Receive (8) and TransferPending (9) sit above Done
 * (6), so a check such as status > Done matches requests still waiting to move.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.AfterSales
{
    /// <summary>
    /// 设备移装申请状态
    /// </summary>
    public enum DeviceRelocationStatusTypes
    {
        /// <summary>
        /// Reject takes 0, so a status never assigned reads as rejected, not as pending.
        /// </summary>
        [Description("拒绝")]
        Reject = 0,
        [Description("待处理")]
        NotProcessed = 1,
        [Description("已派工")]
        Dispatch = 2,
        [Description("已同意")]
        Processed = 3,
        [Description("已评价")]
        Evaluated = 4,
        [Description("已完成")]
        Complete = 5,
        [Description("已结束")]
        Done = 6,
        [Description("待移装")]
        PendingRelocation = 7,
        [Description("已接收")]
        Receive = 8,
        [Description("待转移")]
        TransferPending = 9
    }
}
