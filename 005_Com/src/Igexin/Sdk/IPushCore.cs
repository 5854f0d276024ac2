/*
 * Binds a Java core interface that is handed Android lifecycle events. These cover activity
 * callbacks from configuration change through destroy, plus service bind, start-command and
 * destroy, and a Start call given a Context. Implementations must keep the Java return types:
 * booleans for menu creation, key down and Start, an IBinder for bind, and an int for start
 * command.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk;

[Register("com/igexin/sdk/IPushCore", "", "Com.Igexin.Sdk.IPushCoreInvoker")]
public interface IPushCore : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("onActivityConfigurationChanged", "(Landroid/app/Activity;Landroid/content/res/Configuration;)V", "GetOnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityConfigurationChanged(Android.App.Activity p0, Android.Content.Res.Configuration p1);

    [Register("onActivityCreateOptionsMenu", "(Landroid/app/Activity;Landroid/view/Menu;)Z", "GetOnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    bool OnActivityCreateOptionsMenu(Android.App.Activity p0, Android.Views.IMenu p1);

    [Register("onActivityDestroy", "(Landroid/app/Activity;)V", "GetOnActivityDestroy_Landroid_app_Activity_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityDestroy(Android.App.Activity p0);

    /// <summary>
    /// Per the JNI signature (Landroid/app/Activity;ILandroid/view/KeyEvent;)Z, it takes the
    /// activity, a Java int and the KeyEvent, and returns a Java boolean.
    /// </summary>
    [Register("onActivityKeyDown", "(Landroid/app/Activity;ILandroid/view/KeyEvent;)Z", "GetOnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    bool OnActivityKeyDown(Android.App.Activity p0, int p1, Android.Views.KeyEvent p2);

    [Register("onActivityNewIntent", "(Landroid/app/Activity;Landroid/content/Intent;)V", "GetOnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityNewIntent(Android.App.Activity p0, Android.Content.Intent p1);

    [Register("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityPause(Android.App.Activity p0);

    [Register("onActivityRestart", "(Landroid/app/Activity;)V", "GetOnActivityRestart_Landroid_app_Activity_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityRestart(Android.App.Activity p0);

    [Register("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityResume(Android.App.Activity p0);

    /// <summary>
    /// OnActivityStart also takes an Intent, unlike OnActivityRestart, Resume, Pause, Stop and
    /// Destroy, which take only the activity.
    /// </summary>
    [Register("onActivityStart", "(Landroid/app/Activity;Landroid/content/Intent;)V", "GetOnActivityStart_Landroid_app_Activity_Landroid_content_Intent_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityStart(Android.App.Activity p0, Android.Content.Intent p1);

    [Register("onActivityStop", "(Landroid/app/Activity;)V", "GetOnActivityStop_Landroid_app_Activity_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnActivityStop(Android.App.Activity p0);

    /// <summary>
    /// Returns an IBinder, the type Android's Service.onBind must hand back to clients that bind.
    /// </summary>
    [Register("onServiceBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnServiceBind_Landroid_content_Intent_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    Android.OS.IBinder OnServiceBind(Android.Content.Intent p0);

    [Register("onServiceDestroy", "()V", "GetOnServiceDestroyHandler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnServiceDestroy();

    /// <summary>
    /// Takes an Intent and two ints and returns an int, the same shape as Service.onStartCommand.
    /// In that Android method, the int result tells the system how to treat the service if it is
    /// killed.
    /// </summary>
    [Register("onServiceStartCommand", "(Landroid/content/Intent;II)I", "GetOnServiceStartCommand_Landroid_content_Intent_IIHandler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    int OnServiceStartCommand(Android.Content.Intent p0, int p1, int p2);

    /// <summary>
    /// Start takes any Context and returns a boolean; unlike the other members, it is not tied to a
    /// specific Activity or to a service callback.
    /// </summary>
    [Register("start", "(Landroid/content/Context;)Z", "GetStart_Landroid_content_Context_Handler:Com.Igexin.Sdk.IPushCoreInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    bool Start(Android.Content.Context p0);
}
