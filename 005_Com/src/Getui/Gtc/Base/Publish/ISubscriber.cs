/*
 * Binds a Java subscriber interface. Receive takes two Android Bundles and returns void, as the
 * JNI signature ending in V shows.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Publish;

[Register("com/getui/gtc/base/publish/Subscriber", "", "Com.Getui.Gtc.Base.Publish.ISubscriberInvoker")]
public interface ISubscriber : IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("receive", "(Landroid/os/Bundle;Landroid/os/Bundle;)V", "GetReceive_Landroid_os_Bundle_Landroid_os_Bundle_Handler:Com.Getui.Gtc.Base.Publish.ISubscriberInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    void Receive(Android.OS.Bundle p0, Android.OS.Bundle p1);
}
