using TortaBex.Application.Enums.Agent;

namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// 属于谁
/// </summary>
public class DevicesDetailsByAgentAfterBelongResponse
{
    /// <summary>
    /// 经销商账户
    /// </summary>
    public string AgentNo { get; set; }

    /// <summary>
    /// 经销商姓名
    /// </summary>
    public string AgentName { get; set; }

    /// <summary>
    /// 经销商手机
    /// </summary>
    public string AgentMobile { get; set; }
    
    /// <summary>
    /// 经销商类型
    /// </summary>
    public AgentTypes AgentType { get; set; }

    /// <summary>
    /// 经销商联系人
    /// </summary>
    public string AgentContactName { get; set; }
}
