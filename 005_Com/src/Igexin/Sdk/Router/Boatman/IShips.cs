/*
 * Binds a Java interface whose three methods each take a Site from the router receive namespace.
 * Register and UnRegister return nothing, and IsRegistered returns a Java boolean.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk.Router.Boatman;

[Register("com/igexin/sdk/router/boatman/IShips", "", "Com.Igexin.Sdk.Router.Boatman.IShipsInvoker")]
public interface IShips : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("isRegistered", "(Lcom/igexin/sdk/router/boatman/receive/Site;)Z", "GetIsRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_Handler:Com.Igexin.Sdk.Router.Boatman.IShipsInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    bool IsRegistered(Com.Igexin.Sdk.Router.Boatman.Receive.Site p0);

    [Register("register", "(Lcom/igexin/sdk/router/boatman/receive/Site;)V", "GetRegister_Lcom_igexin_sdk_router_boatman_receive_Site_Handler:Com.Igexin.Sdk.Router.Boatman.IShipsInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Register(Com.Igexin.Sdk.Router.Boatman.Receive.Site p0);

    /// <summary>
    /// The Java name is unRegister with a capital R, so the JNI lookup string must keep that exact
    /// spelling.
    /// </summary>
    [Register("unRegister", "(Lcom/igexin/sdk/router/boatman/receive/Site;)V", "GetUnRegister_Lcom_igexin_sdk_router_boatman_receive_Site_Handler:Com.Igexin.Sdk.Router.Boatman.IShipsInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void UnRegister(Com.Igexin.Sdk.Router.Boatman.Receive.Site p0);
}
