/*
 * Which part of a lease a log entry covers: basic info (1), payment plan (2), product type (3) or
 * device (4).
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Lease
{
    /// <summary>
    /// 租赁日志类型
    /// </summary>
    public enum LeaseLoggingTypes
    {
        [Description("基础信息")]
        Basic = 1,
        [Description("租赁计划")]
        PlanPay = 2,
        [Description("产品类型")]
        DeviceType = 3,
        [Description("设备")]
        Device = 4
    }
}
