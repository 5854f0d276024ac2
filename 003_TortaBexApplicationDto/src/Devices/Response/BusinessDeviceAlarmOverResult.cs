namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// 当日运营平台设备报警类型数据
/// </summary>
public class BusinessDeviceAlarmOverResult
{
    /// <summary>
    /// 报警类型名称
    /// </summary>
    public string alarmName { get; set; }
    /// <summary>
    /// 报警数量
    /// </summary>
    public int alarmNum { get; set; }
}
