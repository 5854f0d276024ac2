using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalmetec.push.sdk']/interface[@name='HonorPushCallback']"
	[global::Android.Runtime.Register ("com/zalmetec/push/sdk/HonorPushCallback", "", "Com.Zalmetec.Push.Sdk.IHonorPushCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IHonorPushCallback : IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable {
		
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/interface[@name='HonorPushCallback']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:Com.Zalmetec.Push.Sdk.IHonorPushCallbackInvoker, HonorBinding")]
		void OnFailure (int p0, string? p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/interface[@name='HonorPushCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Zalmetec.Push.Sdk.IHonorPushCallbackInvoker, HonorBinding")]
		void OnSuccess (Java.Lang.Object? p0);
		
	}
}
