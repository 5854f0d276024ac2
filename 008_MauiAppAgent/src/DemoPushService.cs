using Android.App;
using Com.Igexin.Sdk;

namespace MauiAppAgent;

/// <summary>
/// 继承 PushService,实现个推示例代码
/// 要求：该类必须在AndroidManifest的application节点下注册
/// </summary>
[Service(Exported = false, Process = ":pushservice")]
public class DemoPushService : PushService
{
}
