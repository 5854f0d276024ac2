using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.sdk']/class[@name='GTIntentService']"
	[global::Android.Runtime.Register ("com/igexin/sdk/GTIntentService", DoNotGenerateAcw=true)]
	public abstract partial class GTIntentService : global::Android.App.Service {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/GTIntentService", typeof (GTIntentService));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GTIntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.igexin.sdk']/class[@name='GTIntentService']/constructor[@name='GTIntentService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GTIntentService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when Java created the service and is activating its managed
			// peer; creating another Java instance then would leave two.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type lets a managed subclass create an instance of its own Java
				// class instead of this abstract one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_onReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_);
			return cb_onReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_OnReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The handles belong to the calling Java frame, so they are wrapped with DoNotTransfer.
			global::Com.Igexin.Sdk.GTIntentService __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.GTIntentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveDeviceToken (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk']/class[@name='GTIntentService']/method[@name='onReceiveDeviceToken' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveDeviceToken", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveDeviceToken_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceiveDeviceToken (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "onReceiveDeviceToken.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// For a managed subclass this is a non-virtual call, so base.OnReceiveDeviceToken
				// from an override reaches the Java method instead of the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}
}
