namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// 后台物流信息
/// </summary>
public class DevicesDetailsByAgentAfterLogResponse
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
}
