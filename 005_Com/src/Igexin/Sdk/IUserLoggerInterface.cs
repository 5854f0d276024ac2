/*
 * Binds a Java logger interface with a single Log method that takes one string and returns
 * nothing, so implementers receive only the text.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk;

[Register("com/igexin/sdk/IUserLoggerInterface", "", "Com.Igexin.Sdk.IUserLoggerInterfaceInvoker")]
public interface IUserLoggerInterface : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:Com.Igexin.Sdk.IUserLoggerInterfaceInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Log(string p0);
}
