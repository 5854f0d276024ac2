/*
 * Lets managed code call a Java object that implements the SystemObserver interface, and lets Java
 * call into a managed ISystemObserver implementation. The constructor checks the handle against
 * the interface class and keeps the object's concrete class as a global reference. Each of the
 * three outgoing methods looks up its JNI method ID on that class on first use and caches it per
 * instance. The static n_ methods run the other way: they turn raw JNI arguments into managed
 * values and forward them. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Adapter.Sysobs {

	[global::Android.Runtime.Register ("com/galvorio/hms/adapter/sysobs/SystemObserver", DoNotGenerateAcw=true)]
	internal partial class ISystemObserverInvoker : global::Java.Lang.Object, ISystemObserver {

		/// <summary>
		/// The interface's own class, shared by all instances and read by Validate; unlike
		/// class_ref, Dispose never deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/adapter/sysobs/SystemObserver", typeof (ISystemObserverInvoker));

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
		/// Global reference to the wrapped object's runtime class; ThresholdClass reports it, and
		/// every GetMethodID call below searches it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base constructor's argument, so a handle whose object does not
		/// implement SystemObserver throws InvalidCastException, naming its actual class, before
		/// any peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.adapter.sysobs.SystemObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a repeated Dispose skip the delete rather
			// than free the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISystemObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference tied to the current JNI frame, so it is
			// promoted to a global one and the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onNoticeResult_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_OnNoticeResult_I only once; the static field keeps it
		/// reachable, and every later request reuses it.
		/// </summary>
		static Delegate GetOnNoticeResult_IHandler ()
		{
			if (cb_onNoticeResult_I == null)
				cb_onNoticeResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OnNoticeResult_I);
			return cb_onNoticeResult_I;
		}

		/// <summary>
		/// Runs when Java calls onNoticeResult on a managed implementation; DoNotTransfer leaves
		/// Java owning the this reference, and the managed boolean goes back to Java.
		/// </summary>
		static bool n_OnNoticeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnNoticeResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onNoticeResult_I;
		public unsafe bool OnNoticeResult (int p0)
		{
			// Resolved from class_ref on the first call and reused afterwards; (I)Z means one int
			// argument and a boolean result.
			if (id_onNoticeResult_I == IntPtr.Zero)
				id_onNoticeResult_I = JNIEnv.GetMethodID (class_ref, "onNoticeResult", "(I)Z");
			// The stack-allocated argument array lives only for this call; OnNoticeResult(3)
			// stores 3 in slot 0, and Java's onNoticeResult receives 3.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onNoticeResult_I, __args);
		}

		static Delegate? cb_onUpdateResult_I;
#pragma warning disable 0169
		static Delegate GetOnUpdateResult_IHandler ()
		{
			if (cb_onUpdateResult_I == null)
				cb_onUpdateResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OnUpdateResult_I);
			return cb_onUpdateResult_I;
		}

		static bool n_OnUpdateResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnUpdateResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUpdateResult_I;
		public unsafe bool OnUpdateResult (int p0)
		{
			// This ID is cached separately from onNoticeResult's; both have the (I)Z shape, so
			// only the name selects the Java method.
			if (id_onUpdateResult_I == IntPtr.Zero)
				id_onUpdateResult_I = JNIEnv.GetMethodID (class_ref, "onUpdateResult", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onUpdateResult_I, __args);
		}

		static Delegate? cb_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSolutionResult_Landroid_content_Intent_Ljava_lang_String_Handler ()
		{
			if (cb_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_ == null)
				cb_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnSolutionResult_Landroid_content_Intent_Ljava_lang_String_);
			return cb_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references stay owned by Java (DoNotTransfer); the Intent becomes its
		/// managed peer and the string is read into a managed string before forwarding.
		/// </summary>
		static bool n_OnSolutionResult_Landroid_content_Intent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.OnSolutionResult (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_;
		public unsafe bool OnSolutionResult (global::Android.Content.Intent? p0, string? p1)
		{
			if (id_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSolutionResult", "(Landroid/content/Intent;Ljava/lang/String;)Z");
			// Only the string needs a new Java object; the Intent goes in as the Java object it
			// already wraps.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onSolutionResult_Landroid_content_Intent_Ljava_lang_String_, __args);
			// The result is held in __ret so the string's local reference can be freed after the
			// call and before returning.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
