/*
 * Two categories a difference belongs to: agent (1) or domestic customer (2); AgentTypes gives
 * these labels 4 and 3 instead.
 */
using System.ComponentModel;

namespace TortaBex.Application.Enums.Agent
{
    /// <summary>
    /// 差异类型
    /// </summary>
    public enum DifferenceTypes
    {
        [Description("代理商")]
        Agent = 1,
        [Description("国内客户")]
        DomesticCustomers = 2,
    }
}
