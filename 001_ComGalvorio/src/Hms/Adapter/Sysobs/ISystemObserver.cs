/*
 * Declares the C# view of the Java SystemObserver interface: three callbacks that each return a
 * bool, JNI type Z, to the Java caller. OnNoticeResult and OnUpdateResult take an int, and
 * OnSolutionResult takes an Intent and a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Adapter.Sysobs
{
	/// <summary>
	/// Like ISystemNotifier, this extends IJavaObject and IJavaPeerable, so C# implementations must
	/// be Java peer types, as Java.Lang.Object subclasses are, before they can be passed to
	/// RegisterObserver.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/adapter/sysobs/SystemObserver", "", "Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserverInvoker")]
	public interface ISystemObserver : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemObserver']/method[@name='onNoticeResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onNoticeResult", "(I)Z", "GetOnNoticeResult_IHandler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserverInvoker, HmsBinding")]
		bool OnNoticeResult (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemObserver']/method[@name='onUpdateResult' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("onUpdateResult", "(I)Z", "GetOnUpdateResult_IHandler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserverInvoker, HmsBinding")]
        bool OnUpdateResult (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemObserver']/method[@name='onSolutionResult' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSolutionResult", "(Landroid/content/Intent;Ljava/lang/String;)Z", "GetOnSolutionResult_Landroid_content_Intent_Ljava_lang_String_Handler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserverInvoker, HmsBinding")]
		bool OnSolutionResult (global::Android.Content.Intent p0, string p1);
	}
}
