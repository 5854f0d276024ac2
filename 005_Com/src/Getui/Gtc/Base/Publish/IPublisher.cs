/*
 * Binds a Java publisher interface in which Publish takes an Android Bundle and returns a Bundle,
 * so both input and result are key-value bundles.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Publish;

[Register("com/getui/gtc/base/publish/Publisher", "", "Com.Getui.Gtc.Base.Publish.IPublisherInvoker")]
public interface IPublisher : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("publish", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetPublish_Landroid_os_Bundle_Handler:Com.Getui.Gtc.Base.Publish.IPublisherInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    Android.OS.Bundle Publish(Android.OS.Bundle p0);
}
