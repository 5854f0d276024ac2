/*
 * Binds a Java data-provider interface. GetAppData is called with a string and returns a plain
 * Java object, and OnDataFailed takes a string together with a Java throwable.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Dim;

[Register("com/getui/gtc/dim/AppDataProvider", "", "Com.Getui.Gtc.Dim.IAppDataProviderInvoker")]
public interface IAppDataProvider : IJavaObject, System.IDisposable, IJavaPeerable
{
    /// <summary>
    /// The result is typed only as Java.Lang.Object, so callers must cast or convert it themselves.
    /// </summary>
    [Register("getAppData", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetAppData_Ljava_lang_String_Handler:Com.Getui.Gtc.Dim.IAppDataProviderInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    Java.Lang.Object GetAppData(string p0);

    [Register("onDataFailed", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnDataFailed_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Getui.Gtc.Dim.IAppDataProviderInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnDataFailed(string p0, Java.Lang.Throwable p1);
}
