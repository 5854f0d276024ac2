/*
 * Declares the C# view of the Java SystemNotifier interface. ISystemObserver objects are passed to
 * RegisterObserver and UnRegisterObserver, and the three notify methods take the values to send.
 * Their parameter lists match ISystemObserver's callbacks: NotifyNoticeObservers(int) matches
 * OnNoticeResult(int), and NotifyObservers(Intent, string) matches OnSolutionResult(Intent,
 * string). Both NotifyObservers overloads bind the same Java name, notifyObservers, and are told
 * apart by JNI signature, (I)V versus (Landroid/content/Intent;Ljava/lang/String;)V. C# overload
 * resolution on the argument types therefore picks the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Adapter.Sysobs
{
	/// <summary>
	/// Extends both IJavaObject and IJavaPeerable, so an implementation must be a Java peer. The
	/// invoker named in Register is what the runtime uses when a Java-side SystemNotifier is handed
	/// to C#. The spelling UnRegisterObserver follows the Java method name unRegisterObserver.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/adapter/sysobs/SystemNotifier", "", "Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifierInvoker")]
	public interface ISystemNotifier : IJavaObject, IJavaPeerable {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemNotifier']/method[@name='notifyNoticeObservers' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("notifyNoticeObservers", "(I)V", "GetNotifyNoticeObservers_IHandler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifierInvoker, HmsBinding")]
		void NotifyNoticeObservers (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemNotifier']/method[@name='notifyObservers' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("notifyObservers", "(Landroid/content/Intent;Ljava/lang/String;)V", "GetNotifyObservers_Landroid_content_Intent_Ljava_lang_String_Handler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifierInvoker, HmsBinding")]
		void NotifyObservers (global::Android.Content.Intent p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemNotifier']/method[@name='notifyObservers' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("notifyObservers", "(I)V", "GetNotifyObservers_IHandler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifierInvoker, HmsBinding")]
		void NotifyObservers (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemNotifier']/method[@name='registerObserver' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.adapter.sysobs.SystemObserver']]"
		[global::Android.Runtime.Register ("registerObserver", "(Lcom/galvorio/hms/adapter/sysobs/SystemObserver;)V", "GetRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_Handler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifierInvoker, HmsBinding")]
		void RegisterObserver (global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.adapter.sysobs']/interface[@name='SystemNotifier']/method[@name='unRegisterObserver' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.adapter.sysobs.SystemObserver']]"
		[global::Android.Runtime.Register ("unRegisterObserver", "(Lcom/galvorio/hms/adapter/sysobs/SystemObserver;)V", "GetUnRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_Handler:Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifierInvoker, HmsBinding")]
		void UnRegisterObserver (global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver p0);
	}
}
