using System;
using Android.App;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util;

/// <summary>
/// The Register strings tie this interface to its Java type and invoker class by exact name, so
/// renaming either side without updating these strings breaks binding at runtime.
/// </summary>
[Register ("com/selvabex/push/util/BaseNotifyDataAdapter", "", "Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker")]
public interface IBaseNotifyDataAdapter : IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// The JNI signature "()I" means the Java getter returns a plain int, so the value arrives
	/// unboxed and is never null.
	/// </summary>
	int DefaultNotifyIcon { [Register ("getDefaultNotifyIcon", "()I", "GetGetDefaultNotifyIconHandler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, PriroRio")] get; }

	/// <summary>
	/// The handler name must match a static method on the invoker type in the PriroRio assembly, or
	/// the getter cannot be bound.
	/// </summary>
	int DefaultSmallIconId { [Register ("getDefaultSmallIconId", "()I", "GetGetDefaultSmallIconIdHandler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, PriroRio")] get; }

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyDataAdapter']/method[@name='getNotifyMode' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.model.InsideNotificationItem']]"
	[Register ("getNotifyMode", "(Lcom/selvabex/push/model/InsideNotificationItem;)I", "GetGetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_Handler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, PriroRio")]
	int GetNotifyMode (global::Com.Selvabex.Push.Model.InsideNotificationItem p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyDataAdapter']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, PriroRio")]
	void Init (global::Android.Content.Context? p0);
}
