/*
 * Declares the C# view of the Java BusResponseCallback interface. Its two methods each take an
 * Activity and an int and return a BusResponseResult: InnerError also takes a string, and
 * SucceedReturn also takes an Intent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Activity.Internal
{
	/// <summary>
	/// The third Register argument names the invoker type the runtime uses to wrap a Java object as
	/// this interface. The interface extends both IJavaObject and IJavaPeerable, so implementers
	/// must be Java peer types, such as Java.Lang.Object subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/activity/internal/BusResponseCallback", "", "Com.Galvorio.Hms.Activity.Internal.IBusResponseCallbackInvoker")]
	public interface IBusResponseCallback : IJavaObject, IJavaPeerable {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.activity.internal']/interface[@name='BusResponseCallback']/method[@name='innerError' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("innerError", "(Landroid/app/Activity;ILjava/lang/String;)Lcom/galvorio/hms/activity/internal/BusResponseResult;", "GetInnerError_Landroid_app_Activity_ILjava_lang_String_Handler:Com.Galvorio.Hms.Activity.Internal.IBusResponseCallbackInvoker, HmsBinding")]
		BusResponseResult InnerError (global::Android.App.Activity p0, int p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.activity.internal']/interface[@name='BusResponseCallback']/method[@name='succeedReturn' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("succeedReturn", "(Landroid/app/Activity;ILandroid/content/Intent;)Lcom/galvorio/hms/activity/internal/BusResponseResult;", "GetSucceedReturn_Landroid_app_Activity_ILandroid_content_Intent_Handler:Com.Galvorio.Hms.Activity.Internal.IBusResponseCallbackInvoker, HmsBinding")]
		BusResponseResult SucceedReturn (global::Android.App.Activity p0, int p1, global::Android.Content.Intent p2);
	}
}
