using System;
using Android.App;
using Android.Content;
using Com.Igexin.Sdk;

namespace MauiAppAgent;

/// <summary>
/// 继承 GTIntentService 接收来自个推的消息, 如果注册了该服务, 则务必要在 AndroidManifest中声明, 否则无法接受消息<br>
/// onReceiveDeviceToken 接收 DeviceToken <br>
/// </summary>
[Service(Exported = false, Process = ":pushservice")]
public class ReceiveDeviceTokenService : GTIntentService
{
    /// <summary>
    /// This runs in the separate :pushservice process, not the main app process. The base call
    /// keeps the default handling.
    /// </summary>
    public override void OnReceiveDeviceToken(Context p0, string p1)
    {
        Console.Write(p1);
        base.OnReceiveDeviceToken(p0, p1);
    }
}
