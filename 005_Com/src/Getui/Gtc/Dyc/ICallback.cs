/*
 * Binds a Java callback that also extends Android's IInterface, so it carries a binder. Its two
 * methods take either two Java maps or a string, and return nothing.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Dyc;

[Register("com/getui/gtc/dyc/Callback", "", "Com.Getui.Gtc.Dyc.ICallbackInvoker")]
public interface ICallback : Android.OS.IInterface, IJavaObject, System.IDisposable, IJavaPeerable
{
    /// <summary>
    /// Java Map arguments arrive as non-generic IDictionary, so keys and values are untyped on the
    /// managed side.
    /// </summary>
    [Register("a", "(Ljava/util/Map;Ljava/util/Map;)V", "GetA_Ljava_util_Map_Ljava_util_Map_Handler:Com.Getui.Gtc.Dyc.ICallbackInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void A(System.Collections.IDictionary p0, System.Collections.IDictionary p1);

    [Register("b", "(Ljava/lang/String;)V", "GetB_Ljava_lang_String_Handler:Com.Getui.Gtc.Dyc.ICallbackInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void B(string p0);
}
