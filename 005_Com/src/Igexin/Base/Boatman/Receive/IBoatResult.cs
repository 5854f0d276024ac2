/*
 * Binds a generic Java result callback with type parameter V. Because .NET sees the erased form,
 * OnResult receives a plain Java.Lang.Object.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Base.Boatman.Receive;

[Register("com/igexin/base/boatman/receive/IBoatResult", "", "Com.Igexin.Base.Boatman.Receive.IBoatResultInvoker")]
[JavaTypeParameters(new string[] { "V" })]
public interface IBoatResult : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:Com.Igexin.Base.Boatman.Receive.IBoatResultInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnResult(Java.Lang.Object p0);
}
