/*
 * Wraps a Java app-data provider object for managed callers and routes calls from Java into a
 * managed IAppDataProvider. GetAppData sends a string key and wraps the Java object that comes
 * back. OnDataFailed sends a string and a Throwable. Each method caches its own method ID, found
 * against the concrete class that the constructor pins with a global reference. The static n_
 * handlers reverse the flow, copying Java strings into managed ones and turning a managed return
 * value into a local reference for Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Dim {
	[global::Android.Runtime.Register ("com/getui/gtc/dim/AppDataProvider", DoNotGenerateAcw=true)]
	internal partial class IAppDataProviderInvoker : global::Java.Lang.Object, IAppDataProvider {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Member table bound to the Java interface name; the instance check in Validate uses its
		/// class reference.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/getui/gtc/dim/AppDataProvider", typeof (IAppDataProviderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class behind the wrapped object. Both method lookups
		/// use it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Getui.Gtc.Dim.IAppDataProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Dim.IAppDataProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of the wrong Java type raises InvalidCastException before the base
			// constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.getui.gtc.dim.AppDataProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a repeated Dispose from freeing the class reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class returned here is a local reference tied to the current frame, so a global
			// copy is kept and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAppData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAppData_Ljava_lang_String_Handler ()
		{
			// Builds the JNI delegate once and caches it for every later request.
			if (cb_getAppData_Ljava_lang_String_ == null)
				cb_getAppData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAppData_Ljava_lang_String_);
			return cb_getAppData_Ljava_lang_String_;
		}

		static IntPtr n_GetAppData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Dim.IAppDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Dim.IAppDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a local reference, which becomes the Java
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetAppData (p0));
		}
#pragma warning restore 0169

		IntPtr id_getAppData_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object? GetAppData (string? p0)
		{
			// Each method has its own cached ID field, filled on its first call.
			if (id_getAppData_Ljava_lang_String_ == IntPtr.Zero)
				id_getAppData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAppData", "(Ljava/lang/String;)Ljava/lang/Object;");
			// The key string becomes a local reference owned here. The finally block frees it
			// after the call, including when the call throws and after the return value is built.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				// TransferLocalRef hands the returned reference to the wrapper, so it is not
				// leaked in this method.
				global::Java.Lang.Object? __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAppData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnDataFailed_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			// Cached like the other handler, in its own static field.
			if (cb_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDataFailed_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_OnDataFailed_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Getui.Gtc.Dim.IAppDataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Dim.IAppDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied and the Throwable wrapped; neither takes ownership from the
			// Java caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDataFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_;
		public unsafe void OnDataFailed (string? p0, global::Java.Lang.Throwable? p1)
		{
			// Resolved lazily against class_ref with the (String, Throwable) void signature.
			if (id_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onDataFailed", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			// Only the string needs a temporary local reference. The Throwable is a Java peer
			// passed directly, so only native_p0 is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDataFailed_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

}
