/*
 * Wraps a Java object that implements the push callback interface so managed code can call it as
 * IPushCallback. Managed calls to AsBinder and OnResult look up a JNI method ID on the object's
 * class once, then call through JNI. Java calls arrive at the static n_ methods, which unwrap the
 * handles and call the managed interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Framework.Aidl {

	[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushCallback", DoNotGenerateAcw=true)]
	internal partial class IPushCallbackInvoker : global::Java.Lang.Object, IPushCallback {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushCallback", typeof (IPushCallbackInvoker));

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

		IntPtr class_ref;

		public static global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zalmetec.push.framework.aidl.IPushCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the object itself, so method IDs resolve against the
			// implementation. The local reference is freed once the global copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Held in a static field so the delegate stays reachable for as long as JNI may call
		/// through it. It is created on first request.
		/// </summary>
		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java-to-managed entry for asBinder. It finds the managed peer for the calling Java
		/// object without taking ownership of its reference, and returns the binder as a new local
		/// JNI reference, which Java then owns.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod yields a local reference. TransferLocalRef lets the returned
			// wrapper take it over so it is released, and a null result from Java becomes null
			// here.
			global::Android.OS.IBinder? __rm = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate? cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
#pragma warning disable 0169
		static Delegate GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler ()
		{
			if (cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ == null)
				cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_);
			return cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
		}

		static void n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the JNI call, hence DoNotTransfer; p0 is null if Java
			// passed null.
			global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
		public unsafe void OnResult (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0)
		{
			// On the first call the ID is zero, so GetMethodID looks up onResult, with a
			// DataBuffer parameter and a void return, on class_ref. Later calls reuse that ID.
			if (id_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ == IntPtr.Zero)
				id_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V");
			// One JValue slot per Java parameter, placed on the stack so nothing is allocated on
			// the heap. Slot 0 carries p0's Java handle, or a null reference when p0 is null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual JNI call on the wrapped object, so the Java implementation's own onResult
			// runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_, __args);
		}

	}
}
