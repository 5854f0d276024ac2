/*
 * Binds a Java annotation type to .NET so managed code can read its name() element through the
 * invoker class named in the Register attribute.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Annotation;

[Register("com/getui/gtc/base/annotation/MutableMethod", "", "Com.Getui.Gtc.Base.Annotation.IMutableMethodInvoker")]
public interface IMutableMethod : Java.Lang.Annotation.IAnnotation, IJavaObject, System.IDisposable, IJavaPeerable
{
    [Register("name", "()Ljava/lang/String;", "GetNameHandler:Com.Getui.Gtc.Base.Annotation.IMutableMethodInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
    string Name();
}
