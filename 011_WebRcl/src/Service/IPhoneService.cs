using TortaBex.Application.Enums.Platform;

namespace Web.Rcl.Service;

/// <summary>
/// 手机端的服务
/// </summary>
public interface IPhoneService
{

    /// <summary>
    /// 获取电话号码
    /// </summary>
    Task<string> GetPhoneNumberAsync();
    /// <summary>
    /// 是第一次启动当前版本
    /// </summary>
    bool IsFirstLaunchForCurrentVersion();
    string GetApplicationId();
    /// <summary>
    /// 设置网络
    /// </summary>
    void SetWifi();
    /// <summary>
    /// 判断WIFI是否打开
    /// </summary>
    Task<bool?> IsWIfiEnable();
    /// <summary>
    /// 获取本地应用的版本
    /// </summary>
    string GetCurrentVersion();
    /// <summary>
    /// 获取设备类型
    /// </summary>
    Platform GetDevicePlatform();
    /// <summary>
    /// 拨打电话
    /// </summary>
    void OpenPhoneDialer(string phoneNumber);
    /// <summary>
    /// 获取CID
    /// </summary>
    string GetCid();
    /// <summary>
    /// 退出应用程序
    /// </summary>
    void Quit();

    /// <summary>
    /// Synchronous, unlike IsWIfiEnable, which is async and may return null.
    /// </summary>
    bool NetworkAccess();
    void InitializePush();

    /// <summary>
    /// Returns a Task here, while IUpgradeService declares the same name as void.
    /// </summary>
    Task JumpToAppStoreDetailUpdate();
}
