/*
 * Binds a Java log destination whose single Log call takes an int and two strings. Unlike the
 * controller and formatter, it takes no throwable.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Log;

[Register("com/getui/gtc/base/log/ILogDestination", "", "Com.Getui.Gtc.Base.Log.ILogDestinationInvoker")]
public interface ILogDestination : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("log", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Handler:Com.Getui.Gtc.Base.Log.ILogDestinationInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Log(int p0, string p1, string p2);
}
