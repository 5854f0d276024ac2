/*
 * Binds a generic Java result callback with type parameter V. Its Java class name differs from the
 * base boatman one, so the two are separate types.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk.Router.Boatman.Receive;

[Register("com/igexin/sdk/router/boatman/receive/IBoatResult", "", "Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResultInvoker")]
[JavaTypeParameters(new string[] { "V" })]
public interface IBoatResult : IJavaObject, System.IDisposable, IJavaPeerable
{
    // Because .NET sees the erased form of V, OnResult receives a plain Java.Lang.Object that
    // callers must convert.
    [Register("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResultInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void OnResult(Java.Lang.Object p0);
}
