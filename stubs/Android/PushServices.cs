// Stand-in for the push services that the push SDKs talk to on a phone (a push service is not rebuilt):
// the few SDK calls that reach one get an answer here. Getui gives the app a client id once it is
// started and delivers a device token to the app's intent service; Honor gives a push token to the
// callback; Selvabex reports to the listener that push is on; Xiaomi's configuration builder keeps the
// channels that it is told to open, and the configuration that it builds reads them back. Android calls
// the app back through the binding's connectors (JavaCallbacks), on another thread, as it would.
using System.Reflection;
using System.Security.Cryptography;
using Android.Runtime;

namespace Java.Interop
{
    internal static unsafe class PushServices
    {
        /// <summary>Getui's client id for this phone, from its start on.</summary>
        private static string _clientId;

        private static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

        /// <summary>The answer of the push service to a Java method of an SDK class; null when it gives none (the method does nothing).</summary>
        public static IntPtr? Call(string className, string id, JniArgumentValue* parameters, IntPtr self)
        {
            switch (className + "." + id)
            {
                case "com/igexin/sdk/PushManager.initialize.(Landroid/content/Context;Ljava/lang/Class;)V":
                    _clientId ??= NewId();
                    Console.WriteLine($"Getui: push started, client id {_clientId}");
                    return null;
                case "com/igexin/sdk/PushManager.registerPushIntentService.(Landroid/content/Context;Ljava/lang/Class;)V":
                    var context = parameters[0].Handle;
                    var service = Activator.CreateInstance(ManagedType(JavaVm.ClassNameOf(parameters[1].Handle)));
                    Deliver((IJavaPeerable)service, "onReceiveDeviceToken", "(Landroid/content/Context;Ljava/lang/String;)V", context, NewId());
                    return null;
                case "com/igexin/sdk/PushManager.getClientid.(Landroid/content/Context;)Ljava/lang/String;":
                    return _clientId == null ? IntPtr.Zero : JavaVm.New("java/lang/String", _clientId);
                case "com/zalmetec/push/sdk/HonorPushClient.getPushToken.(Lcom/zalmetec/push/sdk/HonorPushCallback;)V":
                    Deliver(JavaVm.Get(parameters[0].Handle).Peer, "onSuccess", "(Ljava/lang/Object;)V", NewId());
                    return null;
                case "com/selvabex/push/PushClient.turnOnPush.(Lcom/selvabex/push/IPushActionListener;)V":
                    Deliver(JavaVm.Get(parameters[0].Handle).Peer, "onStateChanged", "(I)V", 0);
                    return null;
                case Builder + ".openHmsPush.(Z)L" + Builder + ";":
                case Builder + ".openFCMPush.(Z)L" + Builder + ";":
                    JavaVm.Get(self).Fields[id[..id.IndexOf('.')]] = parameters[0].Boolean;
                    return self;
                case Builder + ".build.()Lcom/xiaomi/mipush/sdk/PushConfiguration;":
                    var configuration = JavaVm.New("com/xiaomi/mipush/sdk/PushConfiguration");
                    foreach (var (name, value) in JavaVm.Get(self).Fields)
                    {
                        JavaVm.Get(configuration).Fields[name] = value;
                    }
                    return configuration;
                default:
                    return null;
            }
        }

        private const string Builder = "com/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder";

        /// <summary>What a boolean getter of a configuration reads: the channel that its builder opened.</summary>
        public static bool Flag(string className, string id, IntPtr self) =>
            className == "com/xiaomi/mipush/sdk/PushConfiguration" && id is "getOpenHmsPush.()Z" or "getOpenFCMPush.()Z"
            && JavaVm.Get(self).Fields.TryGetValue("o" + id[4..id.IndexOf('.')], out var value) && (bool)value;

        private static void Deliver(IJavaPeerable target, string name, string signature, params object[] args) =>
            Task.Run(() => JavaCallbacks.Invoke(target, name, signature, args));

        /// <summary>The managed type of a class that Class.FromType named.</summary>
        private static Type ManagedType(string className) => AppDomain.CurrentDomain.GetAssemblies()
            .Select(a => a.GetType(className.Replace('/', '.'))).First(t => t != null);
    }
}
