/*
 * Binds a Java logging controller. IsLoggable answers for an int and a string, and Log then
 * receives an int, two strings and a Java throwable.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Log;

[Register("com/getui/gtc/base/log/ILogController", "", "Com.Getui.Gtc.Base.Log.ILogControllerInvoker")]
public interface ILogController : IJavaObject, System.IDisposable, IJavaPeerable
{
    /// <summary>
    /// The JNI signature (ILjava/lang/String;)Z means a Java int and String go in and a Java
    /// boolean comes out.
    /// </summary>
    [Register("isLoggable", "(ILjava/lang/String;)Z", "GetIsLoggable_ILjava_lang_String_Handler:Com.Getui.Gtc.Base.Log.ILogControllerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    bool IsLoggable(int p0, string p1);

    [Register("log", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Getui.Gtc.Base.Log.ILogControllerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Log(int p0, string p1, string p2, Java.Lang.Throwable p3);
}
