/*
 * Binds a Java push-manager interface that managed code can call or implement. Two read-only
 * properties report a brand code and a support flag. Each of the remaining methods takes an
 * Android Context: they register, unregister, fetch a token, turn pushing on or off, and set a
 * silent time. Each Register attribute maps a member to its Java name and JNI signature. Its
 * connector string names the invoker handler the runtime uses to route Java calls into a managed
 * implementation.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Assist.Control;

[Register("com/igexin/assist/control/AbstractPushManager", "", "Com.Igexin.Assist.Control.IAbstractPushManagerInvoker")]
public interface IAbstractPushManager : IJavaObject, System.IDisposable, IJavaPeerable
{
    /// <summary>
    /// This is a property because the Java getter getBrandCode takes no arguments, and the binding
    /// turns such getters into C# properties.
    /// </summary>
    string BrandCode
    {
        [Register("getBrandCode", "()Ljava/lang/String;", "GetGetBrandCodeHandler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
        get;
    }

    bool IsSupport
    {
        [Register("isSupport", "()Z", "GetIsSupportHandler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
        get;
    }

    [Register("getToken", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetToken_Landroid_content_Context_Handler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    string GetToken(Android.Content.Context p0);

    [Register("register", "(Landroid/content/Context;)V", "GetRegister_Landroid_content_Context_Handler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Register(Android.Content.Context p0);

    /// <summary>
    /// The JNI signature (Landroid/content/Context;II)V means a Context and two Java ints go in,
    /// and void comes back.
    /// </summary>
    [Register("setSilentTime", "(Landroid/content/Context;II)V", "GetSetSilentTime_Landroid_content_Context_IIHandler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void SetSilentTime(Android.Content.Context p0, int p1, int p2);

    [Register("turnOffPush", "(Landroid/content/Context;)V", "GetTurnOffPush_Landroid_content_Context_Handler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void TurnOffPush(Android.Content.Context p0);

    [Register("turnOnPush", "(Landroid/content/Context;)V", "GetTurnOnPush_Landroid_content_Context_Handler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void TurnOnPush(Android.Content.Context p0);

    [Register("unregister", "(Landroid/content/Context;)V", "GetUnregister_Landroid_content_Context_Handler:Com.Igexin.Assist.Control.IAbstractPushManagerInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Unregister(Android.Content.Context p0);
}
