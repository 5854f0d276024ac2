using System.ComponentModel;

namespace Web.Rcl.Pages.Workbench.Device.Reponse;


/// <summary>
/// 在线状态
/// </summary>
public enum OnLineStates
{
    /// <summary>
    /// 离线
    /// </summary>
    [Description("离线")]
    OffLine,
    /// <summary>
    /// 在线
    /// </summary>
    [Description("在线")]
    OnLine,
    /// <summary>
    /// 未配网
    /// </summary>
    [Description("未配网")]
    WifiNotConfigured
}
