/*
 * Wraps a Java object that implements com/galvorio/hms/activity/internal/BusResponseCallback.
 * Managed code can call its innerError and succeedReturn methods, and Java can reach managed
 * implementations through static native entry points. Construction validates the handle's type and
 * pins the object's runtime class globally. Each outgoing call resolves its method ID against that
 * class on first use, marshals arguments into a stack buffer, and wraps the returned
 * BusResponseResult. Dispose drops the pinned class.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Activity.Internal {

	[global::Android.Runtime.Register ("com/galvorio/hms/activity/internal/BusResponseCallback", DoNotGenerateAcw=true)]
	internal partial class IBusResponseCallbackInvoker : global::Java.Lang.Object, IBusResponseCallback {

		/// <summary>
		/// Handle of the interface type itself, against which Validate checks objects;
		/// ThresholdClass returns the per-object class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/activity/internal/BusResponseCallback", typeof (IBusResponseCallbackInvoker));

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

		public static global::Com.Galvorio.Hms.Activity.Internal.IBusResponseCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Activity.Internal.IBusResponseCallback> (handle, transfer);
		}

		/// <summary>
		/// Called from the base constructor argument. A mismatched handle throws
		/// InvalidCastException that reports its real class name, so no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.activity.internal.BusResponseCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from freeing the same global reference
		/// twice. The base release comes last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBusResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only within this native frame. NewGlobalRef keeps
			// the class for method lookups across calls, and the local copy is freed right away to
			// save local reference slots.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_innerError_Landroid_app_Activity_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-callable delegate for innerError once and keeps it in a static field,
		/// so every request after the first returns the same instance.
		/// </summary>
		static Delegate GetInnerError_Landroid_app_Activity_ILjava_lang_String_Handler ()
		{
			if (cb_innerError_Landroid_app_Activity_ILjava_lang_String_ == null)
				cb_innerError_Landroid_app_Activity_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_InnerError_Landroid_app_Activity_ILjava_lang_String_);
			return cb_innerError_Landroid_app_Activity_ILjava_lang_String_;
		}

		/// <summary>
		/// p1 arrives as a plain int. The activity and string are read from Java-owned handles with
		/// DoNotTransfer, and the managed result is returned as a new local handle.
		/// </summary>
		static IntPtr n_InnerError_Landroid_app_Activity_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hms.Activity.Internal.IBusResponseCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Activity.Internal.IBusResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InnerError (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_innerError_Landroid_app_Activity_ILjava_lang_String_;
		public unsafe global::Com.Galvorio.Hms.Activity.Internal.BusResponseResult? InnerError (global::Android.App.Activity? p0, int p1, string? p2)
		{
			// The method ID is cached per wrapper after the first lookup on class_ref, using the
			// exact JNI signature (Activity, int, String) returning BusResponseResult.
			if (id_innerError_Landroid_app_Activity_ILjava_lang_String_ == IntPtr.Zero)
				id_innerError_Landroid_app_Activity_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "innerError", "(Landroid/app/Activity;ILjava/lang/String;)Lcom/galvorio/hms/activity/internal/BusResponseResult;");
			// The managed string is copied into a new Java string local reference, because JValue
			// can carry only references and primitives.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Three arguments are packed into a stack-allocated JValue buffer in declaration
			// order, so no heap array is allocated per call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			global::Com.Galvorio.Hms.Activity.Internal.BusResponseResult? __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Activity.Internal.BusResponseResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_innerError_Landroid_app_Activity_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string's local reference is freed only after the result has been wrapped, so it
			// stays valid for the whole Java call.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate? cb_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for succeedReturn. It reuses the same marshal
		/// shape as innerError because both take a reference, an int and a reference.
		/// </summary>
		static Delegate GetSucceedReturn_Landroid_app_Activity_ILandroid_content_Intent_Handler ()
		{
			if (cb_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_ == null)
				cb_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_SucceedReturn_Landroid_app_Activity_ILandroid_content_Intent_);
			return cb_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_;
		}

		/// <summary>
		/// Same pattern as the innerError entry point, except that the third argument is wrapped as
		/// an Intent instead of being read as a string.
		/// </summary>
		static IntPtr n_SucceedReturn_Landroid_app_Activity_ILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hms.Activity.Internal.IBusResponseCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Activity.Internal.IBusResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent? p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SucceedReturn (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_;
		public unsafe global::Com.Galvorio.Hms.Activity.Internal.BusResponseResult? SucceedReturn (global::Android.App.Activity? p0, int p1, global::Android.Content.Intent? p2)
		{
			// Resolves succeedReturn with the (Activity, int, Intent) signature on first use, then
			// reuses the cached ID.
			if (id_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_ == IntPtr.Zero)
				id_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "succeedReturn", "(Landroid/app/Activity;ILandroid/content/Intent;)Lcom/galvorio/hms/activity/internal/BusResponseResult;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Unlike innerError, no temporary reference is created here: the Intent wrapper's
			// existing handle is passed directly, so nothing has to be freed afterwards.
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Activity.Internal.BusResponseResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_succeedReturn_Landroid_app_Activity_ILandroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
