/*
 * Wraps a Java push-manager object so managed code can read its BrandCode and IsSupport values and
 * call getToken, register, unregister, turnOnPush, turnOffPush and setSilentTime through JNI. Each
 * operation has a matching static n_ handler that Java can call. The handler looks up the managed
 * IAbstractPushManager for the Java instance, converts Context and string arguments, and converts
 * results back to JNI values. The constructor validates the handle and keeps a global reference to
 * the concrete class, which Dispose deletes. Every wrapper method and property caches its own
 * method ID from that class on first use. Strings are the only values that need new references:
 * outgoing results are made with NewString, and incoming results are read by GetString with
 * ownership transferred.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Assist.Control {
	[global::Android.Runtime.Register ("com/igexin/assist/control/AbstractPushManager", DoNotGenerateAcw=true)]
	internal partial class IAbstractPushManagerInvoker : global::Java.Lang.Object, IAbstractPushManager {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Member table keyed by the Java abstract push-manager type. Validate checks handles
		/// against it, while method IDs come from the concrete class in class_ref.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/igexin/assist/control/AbstractPushManager", typeof (IAbstractPushManagerInvoker));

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
		/// Global reference to the concrete class of the wrapped instance. All eight method-ID
		/// lookups use it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Igexin.Assist.Control.IAbstractPushManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an instance of the Java type throws InvalidCastException here,
			// before the base constructor adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.igexin.assist.control.AbstractPushManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and reset, so the global class reference is deleted at most once even if
			// Dispose runs again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAbstractPushManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is obtained as a local reference that expires with this native frame, so a
			// global copy is kept and the local one is released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getBrandCode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getter's delegate once; every later request returns the cached instance.
		/// </summary>
		static Delegate GetGetBrandCodeHandler ()
		{
			if (cb_getBrandCode == null)
				cb_getBrandCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBrandCode);
			return cb_getBrandCode;
		}

		static IntPtr n_GetBrandCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the Java caller keeps ownership of the instance reference
			// passed in.
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string result is turned into a new Java string local reference, which
			// the JNI return passes to the caller.
			return JNIEnv.NewString (__this.BrandCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The property getter caches its method ID per instance, like the methods do.
		/// </summary>
		IntPtr id_getBrandCode;
		public unsafe string? BrandCode {
			get {
				if (id_getBrandCode == IntPtr.Zero)
					id_getBrandCode = JNIEnv.GetMethodID (class_ref, "getBrandCode", "()Ljava/lang/String;");
				// TransferLocalRef gives GetString ownership of the returned Java string, so it
				// releases that reference after copying the characters.
				string? __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBrandCode), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		static Delegate? cb_isSupport;
#pragma warning disable 0169
		static Delegate GetIsSupportHandler ()
		{
			// Delegate for the boolean getter, built once with a Z-returning marshal type.
			if (cb_isSupport == null)
				cb_isSupport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupport);
			return cb_isSupport;
		}

		static bool n_IsSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A bool needs no handle conversion and is returned to Java as is.
			return __this.IsSupport;
		}
#pragma warning restore 0169

		IntPtr id_isSupport;
		public unsafe bool IsSupport {
			get {
				// Resolved on the first read with the no-argument boolean signature.
				if (id_isSupport == IntPtr.Zero)
					id_isSupport = JNIEnv.GetMethodID (class_ref, "isSupport", "()Z");
				// CallBooleanMethod returns a primitive, so no reference is created or freed.
				bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSupport);
				return __rm;
			}
		}

		static Delegate? cb_getToken_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetToken_Landroid_content_Context_Handler ()
		{
			// Cached delegate for the Context-to-String handler.
			if (cb_getToken_Landroid_content_Context_ == null)
				cb_getToken_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetToken_Landroid_content_Context_);
			return cb_getToken_Landroid_content_Context_;
		}

		static IntPtr n_GetToken_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context is wrapped without taking ownership from the Java caller.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The token string goes back to Java as a new local reference made by NewString.
			return JNIEnv.NewString (__this.GetToken (p0));
		}
#pragma warning restore 0169

		IntPtr id_getToken_Landroid_content_Context_;
		public unsafe string? GetToken (global::Android.Content.Context? p0)
		{
			// Lazily fetched ID for the method taking a Context and returning a String.
			if (id_getToken_Landroid_content_Context_ == IntPtr.Zero)
				id_getToken_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getToken", "(Landroid/content/Context;)Ljava/lang/String;");
			// One slot holding the Context's own handle. Because the Context is a Java peer, no
			// temporary reference needs cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned string reference is handed to GetString, which frees it once converted.
			string? __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getToken_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate? cb_register_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRegister_Landroid_content_Context_Handler ()
		{
			// Delegate for the Context-taking void handler, created on first request.
			if (cb_register_Landroid_content_Context_ == null)
				cb_register_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Register_Landroid_content_Context_);
			return cb_register_Landroid_content_Context_;
		}

		static void n_Register_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Context without taking ownership, then forwards it to the managed
			// implementation.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0);
		}
#pragma warning restore 0169

		IntPtr id_register_Landroid_content_Context_;
		public unsafe void Register (global::Android.Content.Context? p0)
		{
			// Method ID for the Context-taking void method, cached after the first call.
			if (id_register_Landroid_content_Context_ == IntPtr.Zero)
				id_register_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "register", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call with no temporary references, so no try/finally is needed.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_register_Landroid_content_Context_, __args);
		}

		static Delegate? cb_setSilentTime_Landroid_content_Context_II;
#pragma warning disable 0169
		static Delegate GetSetSilentTime_Landroid_content_Context_IIHandler ()
		{
			// Uses the PPLII marshal type, which matches one object and two int arguments.
			if (cb_setSilentTime_Landroid_content_Context_II == null)
				cb_setSilentTime_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SetSilentTime_Landroid_content_Context_II);
			return cb_setSilentTime_Landroid_content_Context_II;
		}

		static void n_SetSilentTime_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the Context needs wrapping; the two ints arrive as plain values.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSilentTime (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setSilentTime_Landroid_content_Context_II;
		public unsafe void SetSilentTime (global::Android.Content.Context? p0, int p1, int p2)
		{
			// Signature order is Context, int, int, and the argument slots below must follow it.
			if (id_setSilentTime_Landroid_content_Context_II == IntPtr.Zero)
				id_setSilentTime_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "setSilentTime", "(Landroid/content/Context;II)V");
			// For example, SetSilentTime(ctx, 22, 8) fills the slots with ctx's handle, then 22,
			// then 8, and the Java method receives them in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSilentTime_Landroid_content_Context_II, __args);
		}

		static Delegate? cb_turnOffPush_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetTurnOffPush_Landroid_content_Context_Handler ()
		{
			// Cached delegate for the Context-taking void handler.
			if (cb_turnOffPush_Landroid_content_Context_ == null)
				cb_turnOffPush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOffPush_Landroid_content_Context_);
			return cb_turnOffPush_Landroid_content_Context_;
		}

		static void n_TurnOffPush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context stays owned by the Java caller; it is only wrapped for the managed call.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TurnOffPush (p0);
		}
#pragma warning restore 0169

		IntPtr id_turnOffPush_Landroid_content_Context_;
		public unsafe void TurnOffPush (global::Android.Content.Context? p0)
		{
			// Looked up once per instance against class_ref.
			if (id_turnOffPush_Landroid_content_Context_ == IntPtr.Zero)
				id_turnOffPush_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "turnOffPush", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// No string or map arguments, so nothing is freed after the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_turnOffPush_Landroid_content_Context_, __args);
		}

		static Delegate? cb_turnOnPush_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetTurnOnPush_Landroid_content_Context_Handler ()
		{
			// Built on the first request and cached in its own static field.
			if (cb_turnOnPush_Landroid_content_Context_ == null)
				cb_turnOnPush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOnPush_Landroid_content_Context_);
			return cb_turnOnPush_Landroid_content_Context_;
		}

		static void n_TurnOnPush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Context is wrapped without transfer and passed straight to the managed
			// method.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TurnOnPush (p0);
		}
#pragma warning restore 0169

		IntPtr id_turnOnPush_Landroid_content_Context_;
		public unsafe void TurnOnPush (global::Android.Content.Context? p0)
		{
			// Method ID stored after the first lookup and reused after that.
			if (id_turnOnPush_Landroid_content_Context_ == IntPtr.Zero)
				id_turnOnPush_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "turnOnPush", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Context handle is passed directly, and no local references are created here.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_turnOnPush_Landroid_content_Context_, __args);
		}

		static Delegate? cb_unregister_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetUnregister_Landroid_content_Context_Handler ()
		{
			// Delegate for the handler, created once and reused.
			if (cb_unregister_Landroid_content_Context_ == null)
				cb_unregister_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Unregister_Landroid_content_Context_);
			return cb_unregister_Landroid_content_Context_;
		}

		static void n_Unregister_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Assist.Control.IAbstractPushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Assist.Control.IAbstractPushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Context handle without taking ownership before forwarding the call.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Unregister (p0);
		}
#pragma warning restore 0169

		IntPtr id_unregister_Landroid_content_Context_;
		public unsafe void Unregister (global::Android.Content.Context? p0)
		{
			// Resolved lazily against the concrete class in class_ref.
			if (id_unregister_Landroid_content_Context_ == IntPtr.Zero)
				id_unregister_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "unregister", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A single-Context void call, so no argument references need releasing afterwards.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregister_Landroid_content_Context_, __args);
		}

	}

}
