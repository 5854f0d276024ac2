/*
 * Binds a Java log formatter whose Log has the same Java signature as the controller's Log: it
 * takes an int, two strings and a throwable, and returns nothing.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Log;

[Register("com/getui/gtc/base/log/ILogFormatter", "", "Com.Getui.Gtc.Base.Log.ILogFormatterInvoker")]
public interface ILogFormatter : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("log", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Getui.Gtc.Base.Log.ILogFormatterInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Log(int p0, string p1, string p2, Java.Lang.Throwable p3);
}
