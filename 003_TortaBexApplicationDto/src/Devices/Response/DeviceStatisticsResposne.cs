namespace TortaBex.Application.Dto.Devices.Response;

/// <summary>
/// Device counts by state and installation; Total is carried as its own number, not computed here
/// from the other counts.
/// </summary>
public class DeviceStatisticsResposne
{
    /// <summary>
    /// 在线数量
    /// </summary>
    public int OnlineNum { get; set; }

    /// <summary>
    /// 离线数量
    /// </summary>
    public int OfflineNum { get; set; }

    /// <summary>
    /// 锁机数量
    /// </summary>
    public int LockNum { get; set; }

    /// <summary>
    /// 今日安装数量
    /// </summary>
    public int InstallTodayNum { get; set; }

    /// <summary>
    /// 累计安装数量
    /// </summary>
    public int CumulativeInstallsNum { get; set; }

    /// <summary>
    /// 未安装数量
    /// </summary>
    public int NotInstalledNum { get; set; }

    /// <summary>
    /// 总数
    /// </summary>
    public int Total { get; set; }
}
