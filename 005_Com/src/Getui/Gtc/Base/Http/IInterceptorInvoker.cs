/*
 * Wraps a Java object implementing the Interceptor interface, whose single method takes an
 * Interceptor chain and returns a Response. Intercept calls the Java method from managed code, and
 * n_Intercept lets Java reach a managed implementation; both pass the chain and the response as
 * object references. As in the other interface wrappers, the constructor validates the handle and
 * holds a global class reference that Dispose frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Http {
	[global::Android.Runtime.Register ("com/getui/gtc/base/http/Interceptor", DoNotGenerateAcw=true)]
	internal partial class IInterceptorInvoker : global::Java.Lang.Object, IInterceptor {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/http/Interceptor", typeof (IInterceptorInvoker));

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

		public static global::Com.Getui.Gtc.Base.Http.IInterceptor? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.IInterceptor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException when the object is not an Interceptor; the message
			// carries the object's actual Java class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.getui.gtc.base.http.Interceptor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInterceptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is made global for later method
			// lookups and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_;
#pragma warning disable 0169
		static Delegate GetIntercept_Lcom_getui_gtc_base_http_Interceptor_Chain_Handler ()
		{
			// Created once and cached in a static field, so later calls return the same delegate.
			if (cb_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_ == null)
				cb_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_);
			return cb_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_;
		}

		static IntPtr n_Intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Base.Http.IInterceptor __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.IInterceptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The chain reference is borrowed from the Java caller (DoNotTransfer), so the wrapper
			// does not free it.
			global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain? p0 = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed Response goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Intercept (p0));
		}
#pragma warning restore 0169

		IntPtr id_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_;
		public unsafe global::Com.Getui.Gtc.Base.Http.Response? Intercept (global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain? p0)
		{
			// The ID's signature names both the Chain argument type and the Response return type.
			// It is found once on this object's class and cached.
			if (id_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_ == IntPtr.Zero)
				id_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_ = JNIEnv.GetMethodID (class_ref, "intercept", "(Lcom/getui/gtc/base/http/Interceptor$Chain;)Lcom/getui/gtc/base/http/Response;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the Response wrapper.
			global::Com.Getui.Gtc.Base.Http.Response? __rm = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.Response> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_intercept_Lcom_getui_gtc_base_http_Interceptor_Chain_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}

}
