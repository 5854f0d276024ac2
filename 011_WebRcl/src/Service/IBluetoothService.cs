namespace Web.Rcl.Service;

/// <summary>
/// 蓝牙接口
/// </summary>
public interface IBluetoothService
{
    /// <summary>
    /// 扫描可用的外围设备
    /// </summary>
    Task<List<string>> ScanForDevicesAsync(string prefix);
    /// <summary>
    /// 检查并请求蓝牙权限
    /// </summary>
    Task<bool> CheckAndRequestBluetoothPermission();
    /// <summary>
    /// 发送数据到蓝牙设备
    /// </summary>
    /// <param name="deviceName">蓝牙名称</param>
    /// <param name="dataBytes">数据</param>
    Task SendDataAsync(string deviceName, byte[] dataBytes);
    /// <summary>
    /// 结束蓝牙通知
    /// </summary>
    Task StopNotificationsAsync(string deviceName);
    /// <summary>
    /// 订阅蓝牙消息
    /// </summary>
    void SubscribeMessage(Action<object, string> action);
}
