/*
 * Binds a Java notification-layout interface to .NET; each getter and Init are matched to a Java
 * method by name and JNI signature, with handlers looked up on the invoker type in the PriroRio
 * assembly.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util;

/// <summary>
/// The third argument names the invoker type used to wrap Java objects that implement this
/// interface.
/// </summary>
[Register ("com/selvabex/push/util/BaseNotifyLayoutAdapter", "", "Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker")]
public interface IBaseNotifyLayoutAdapter : IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// "()I" is the JNI signature: no arguments, returning a Java int.
	/// </summary>
	int NotificationLayout { [Register ("getNotificationLayout", "()I", "GetGetNotificationLayoutHandler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, PriroRio")] get; }

	int SuitIconId { [Register ("getSuitIconId", "()I", "GetGetSuitIconIdHandler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, PriroRio")] get; }

	int TitleColor { [Register ("getTitleColor", "()I", "GetGetTitleColorHandler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, PriroRio")] get; }

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyLayoutAdapter']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, PriroRio")]
	void Init (global::Android.Content.Context? p0);
}
