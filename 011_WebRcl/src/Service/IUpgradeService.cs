namespace Web.Rcl.Service;

/// <summary>
/// 升级
/// </summary>
public interface IUpgradeService
{
    /// <summary>
    /// 检查更新
    /// </summary>
    Task<Dictionary<string, string>> CheckUpdatesAsync(string url);
    /// <summary>
    /// 下载文件
    /// </summary>
    Task DownloadFileAsync(string url, Action<long,long> action);
    /// <summary>
    /// 保持屏幕常亮
    /// </summary>
    void KeepScreenOn(bool isOn);
    /// <summary>
    /// 安装新版本
    /// </summary>
    void InstallNewVersion();
    /// <summary>
    /// 获取本地的当前版本
    /// </summary>
    string GetCurrentVersion();

    /// <summary>
    /// Void here, while IPhoneService declares the same name returning a Task.
    /// </summary>
    void JumpToAppStoreDetailUpdate();
}
