/*
 * Wraps a Java object implementing the Call interface. Managed code can read its canceled and
 * executed flags, cancel it, run it synchronously with Execute, queue it with a Java callback
 * through Enqueue, and fetch its Request. Each n_ method is the reverse path: it finds the managed
 * ICall for a Java this and forwards the call, returning object results as local JNI references.
 * The constructor validates the handle and holds a global reference to the object's concrete
 * class. Each managed-to-Java method looks up its method ID on that class once and caches it in an
 * id_ field, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Http {
	[global::Android.Runtime.Register ("com/getui/gtc/base/http/Call", DoNotGenerateAcw=true)]
	internal partial class ICallInvoker : global::Java.Lang.Object, ICall {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/http/Call", typeof (ICallInvoker));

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
		/// Global reference to the wrapped object's concrete class. ThresholdClass also returns it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ICall for a raw handle; transfer decides who owns the reference
		/// afterwards.
		/// </summary>
		public static global::Com.Getui.Gtc.Base.Http.ICall? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (handle, transfer);
		}

		/// <summary>
		/// Checks against the Call interface class from _members, not the concrete class. It throws
		/// InvalidCastException naming the actual class when the object does not implement Call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.getui.gtc.base.http.Call"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would die with the current JNI frame.
			// It is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isCanceled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_IsCanceled on the first request and keeps it in a
		/// static field, so later requests get the same delegate.
		/// </summary>
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCanceled);
			return cb_isCanceled;
		}

		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.Http.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		IntPtr id_isCanceled;
		public unsafe bool IsCanceled {
			get {
				// Method ID is looked up on the first read and reused after that. The boolean
				// result needs no reference cleanup.
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCanceled);
				return __rm;
			}
		}

		static Delegate? cb_isExecuted;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, static caching as GetIsCanceledHandler, for n_IsExecuted.
		/// </summary>
		static Delegate GetIsExecutedHandler ()
		{
			if (cb_isExecuted == null)
				cb_isExecuted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsExecuted);
			return cb_isExecuted;
		}

		static bool n_IsExecuted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.Http.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsExecuted;
		}
#pragma warning restore 0169

		IntPtr id_isExecuted;
		public unsafe bool IsExecuted {
			get {
				if (id_isExecuted == IntPtr.Zero)
					id_isExecuted = JNIEnv.GetMethodID (class_ref, "isExecuted", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isExecuted);
				return __rm;
			}
		}

		static Delegate? cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.Http.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			// A void call with no arguments, so no argument array is built and nothing is freed.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

		static Delegate? cb_enqueue_Lcom_getui_gtc_base_http_Call_Callback_;
#pragma warning disable 0169
		static Delegate GetEnqueue_Lcom_getui_gtc_base_http_Call_Callback_Handler ()
		{
			if (cb_enqueue_Lcom_getui_gtc_base_http_Call_Callback_ == null)
				cb_enqueue_Lcom_getui_gtc_base_http_Call_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Enqueue_Lcom_getui_gtc_base_http_Call_Callback_);
			return cb_enqueue_Lcom_getui_gtc_base_http_Call_Callback_;
		}

		static void n_Enqueue_Lcom_getui_gtc_base_http_Call_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Base.Http.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback handle stays owned by the Java caller (DoNotTransfer), so the managed
			// wrapper does not release it.
			global::Com.Getui.Gtc.Base.Http.ICall.ICallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Enqueue (p0);
		}
#pragma warning restore 0169

		IntPtr id_enqueue_Lcom_getui_gtc_base_http_Call_Callback_;
		public unsafe void Enqueue (global::Com.Getui.Gtc.Base.Http.ICall.ICallback? p0)
		{
			if (id_enqueue_Lcom_getui_gtc_base_http_Call_Callback_ == IntPtr.Zero)
				id_enqueue_Lcom_getui_gtc_base_http_Call_Callback_ = JNIEnv.GetMethodID (class_ref, "enqueue", "(Lcom/getui/gtc/base/http/Call$Callback;)V");
			// One stack slot for the callback. The JValue carries the callback's existing handle,
			// so no new local reference is made and none is deleted afterwards, unlike the string
			// arguments in the log wrappers.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enqueue_Lcom_getui_gtc_base_http_Call_Callback_, __args);
		}

		static Delegate? cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Execute);
			return cb_execute;
		}

		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.Http.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Response into a new local reference that is
			// returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169

		IntPtr id_execute;
		public unsafe global::Com.Getui.Gtc.Base.Http.Response? Execute ()
		{
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()Lcom/getui/gtc/base/http/Response;");
			// TransferLocalRef hands the local reference returned by execute to the managed
			// Response wrapper instead of leaving it in the JNI frame.
			global::Com.Getui.Gtc.Base.Http.Response? __rm = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.Response> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_execute), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate? cb_request;
#pragma warning disable 0169
		static Delegate GetRequestHandler ()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Request);
			return cb_request;
		}

		static IntPtr n_Request (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.Http.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Request ());
		}
#pragma warning restore 0169

		IntPtr id_request;
		public unsafe global::Com.Getui.Gtc.Base.Http.Request? Request ()
		{
			if (id_request == IntPtr.Zero)
				id_request = JNIEnv.GetMethodID (class_ref, "request", "()Lcom/getui/gtc/base/http/Request;");
			// Same ownership handling as Execute, for the Request object returned by request.
			global::Com.Getui.Gtc.Base.Http.Request? __rm = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.Request> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_request), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}

}
