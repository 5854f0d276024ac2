/*
 * Wraps a Java object that implements the logger interface, so managed code can call its log
 * method and Java can call back into a managed implementation. The constructor first checks the
 * handle's Java type. It then holds the object's own class in a global reference, which method-ID
 * lookups use and Dispose releases. Outbound calls go through Log, which looks up the Java method
 * once and turns the string into a Java string. Inbound calls arrive at n_Log_Ljava_lang_String_,
 * reached through the delegate cached by GetLog_Ljava_lang_String_Handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk {
	[global::Android.Runtime.Register ("com/igexin/sdk/IUserLoggerInterface", DoNotGenerateAcw=true)]
	internal partial class IUserLoggerInterfaceInvoker : global::Java.Lang.Object, IUserLoggerInterface {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Peer metadata for the interface's Java type; java_class_ref resolves to that interface
		/// class, which Validate tests against.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/IUserLoggerInterface", typeof (IUserLoggerInterfaceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the object's runtime class rather than the interface, so lookups resolve on
			// the concrete Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Igexin.Sdk.IUserLoggerInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IUserLoggerInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose class does not implement the interface fails here with
			// InvalidCastException, before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.igexin.sdk.IUserLoggerInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose skips the delete, so the
			// global reference is released only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserLoggerInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_log_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLog_Ljava_lang_String_Handler ()
		{
			// The delegate is built on the first request and reused afterwards, so every request
			// gets the same instance.
			if (cb_log_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Log_Ljava_lang_String_);
			return cb_log_Ljava_lang_String_;
		}

		static void n_Log_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IUserLoggerInterface __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IUserLoggerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null string becomes a null p0; neither handle is owned here, so nothing is
			// deleted.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Log (p0);
		}
#pragma warning restore 0169

		IntPtr id_log_Ljava_lang_String_;
		public unsafe void Log (string? p0)
		{
			// The method ID is looked up on the first call and cached per instance for later
			// calls.
			if (id_log_Ljava_lang_String_ == IntPtr.Zero)
				id_log_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_log_Ljava_lang_String_, __args);
			} finally {
				// NewString returns a local reference; deleting it in finally frees it even when
				// the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

}
