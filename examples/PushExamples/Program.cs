// One example for each push binding that the app doesn't call (001, 002, 010, 012): each calls the
// library's main entry on the Android stand-in and prints what came back.
using Android.Runtime;
using Com.Galvorio.Hms.Push;
using Com.Selvabex.Push;
using Com.Xiaomi.Mipush.Sdk;
using Com.Zalmetec.Push.Sdk;

namespace PushExamples;

public static class Program
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

    public static async Task Main()
    {
        var context = new Android.Content.ContextWrapper { PackageName = "com.AppAgent.dradelor" };

        // 002: Honor push gives its token to a callback.
        var honor = HonorPushClient.Instance;
        honor.Init(context, true);
        var token = new HonorCallback();
        honor.GetPushToken(token);
        Console.WriteLine($"Honor push token: {await token.Result.WaitAsync(Wait)}");

        // 010: Selvabex push reports the state of turning push on to a listener.
        var selvabex = PushClient.GetInstance(context);
        selvabex.Initialize();
        var state = new StateListener();
        selvabex.TurnOnPush(state);
        Console.WriteLine($"Selvabex push turned on, state {await state.Result.WaitAsync(Wait)}");

        // 012: the Xiaomi push configuration, built.
        var configuration = new PushConfiguration.PushConfigurationBuilder().OpenHmsPush(true).OpenFCMPush(false).Build();
        Console.WriteLine($"Xiaomi push configuration: {configuration?.GetType().Name}, HMS {configuration?.OpenHmsPush}, FCM {configuration?.OpenFCMPush}");

        // 001: the HMS push profile of this app.
        var profile = HmsProfile.GetInstance(context);
        Console.WriteLine($"HMS profile: {profile?.GetType().Name}, supported {profile?.IsSupportProfile}");
    }

    private sealed class HonorCallback : Java.Lang.Object, IHonorPushCallback
    {
        private readonly TaskCompletionSource<string> _result = new();

        public Task<string> Result => _result.Task;

        public void OnSuccess(Java.Lang.Object p0) => _result.TrySetResult(JNIEnv.GetString(p0?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer));

        public void OnFailure(int p0, string p1) => _result.TrySetException(new InvalidOperationException($"{p0}: {p1}"));
    }

    private sealed class StateListener : Java.Lang.Object, IPushActionListener
    {
        private readonly TaskCompletionSource<int> _result = new();

        public Task<int> Result => _result.Task;

        public void OnStateChanged(int p0) => _result.TrySetResult(p0);
    }
}
