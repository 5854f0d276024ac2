/*
 * Wraps a Java object that implements com/galvorio/hms/adapter/sysobs/SystemNotifier, exposing its
 * five observer methods to managed code. It also exposes static native entry points through which
 * Java can reach managed implementations. Each outgoing call resolves its method ID against the
 * pinned runtime class on first use and caches it in its own field. It then packs its arguments
 * into a stack buffer and makes a void Java call. The two notifyObservers overloads are kept apart
 * only by their JNI signatures, with separate ID and delegate fields.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Adapter.Sysobs {

	[global::Android.Runtime.Register ("com/galvorio/hms/adapter/sysobs/SystemNotifier", DoNotGenerateAcw=true)]
	internal partial class ISystemNotifierInvoker : global::Java.Lang.Object, ISystemNotifier {

		/// <summary>
		/// Handle of the interface type, used by Validate; the per-object class_ref serves method
		/// lookups and ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/adapter/sysobs/SystemNotifier", typeof (ISystemNotifierInvoker));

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

		public static global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier> (handle, transfer);
		}

		/// <summary>
		/// Runs in the base constructor argument. An object that does not implement the interface
		/// throws InvalidCastException that reports its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.adapter.sysobs.SystemNotifier"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once by zeroing it afterwards, then disposes
		/// the base object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISystemNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the short-lived local class reference into a global one kept for the wrapper's
			// lifetime, and frees the local copy immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_notifyNoticeObservers_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-callable delegate for notifyNoticeObservers on first request and keeps
		/// it in a static field for reuse.
		/// </summary>
		static Delegate GetNotifyNoticeObservers_IHandler ()
		{
			if (cb_notifyNoticeObservers_I == null)
				cb_notifyNoticeObservers_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyNoticeObservers_I);
			return cb_notifyNoticeObservers_I;
		}

		/// <summary>
		/// The int needs no conversion. Only the receiver is looked up from its handle, without
		/// taking ownership.
		/// </summary>
		static void n_NotifyNoticeObservers_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyNoticeObservers (p0);
		}
#pragma warning restore 0169

		IntPtr id_notifyNoticeObservers_I;
		public unsafe void NotifyNoticeObservers (int p0)
		{
			// Looks up notifyNoticeObservers with signature (I)V on first use; later calls reuse
			// the cached ID.
			if (id_notifyNoticeObservers_I == IntPtr.Zero)
				id_notifyNoticeObservers_I = JNIEnv.GetMethodID (class_ref, "notifyNoticeObservers", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_notifyNoticeObservers_I, __args);
		}

		static Delegate? cb_notifyObservers_Landroid_content_Intent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the Intent and String overload of notifyObservers. The field is
		/// separate from the int overload's, so the two never share a handler.
		/// </summary>
		static Delegate GetNotifyObservers_Landroid_content_Intent_Ljava_lang_String_Handler ()
		{
			if (cb_notifyObservers_Landroid_content_Intent_Ljava_lang_String_ == null)
				cb_notifyObservers_Landroid_content_Intent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NotifyObservers_Landroid_content_Intent_Ljava_lang_String_);
			return cb_notifyObservers_Landroid_content_Intent_Ljava_lang_String_;
		}

		/// <summary>
		/// The Intent is wrapped from a Java-owned handle and the string is copied out as a managed
		/// string. Neither handle is released here.
		/// </summary>
		static void n_NotifyObservers_Landroid_content_Intent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyObservers (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_notifyObservers_Landroid_content_Intent_Ljava_lang_String_;
		public unsafe void NotifyObservers (global::Android.Content.Intent? p0, string? p1)
		{
			// The signature (Landroid/content/Intent;Ljava/lang/String;)V selects this overload
			// over notifyObservers(int) on the same class.
			if (id_notifyObservers_Landroid_content_Intent_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyObservers_Landroid_content_Intent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyObservers", "(Landroid/content/Intent;Ljava/lang/String;)V");
			// The string needs a new Java local reference to be passed as an argument. It is
			// deleted right after the call returns, because nothing else owns it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_notifyObservers_Landroid_content_Intent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_notifyObservers_I;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the int overload of notifyObservers, built once and returned on every
		/// later request.
		/// </summary>
		static Delegate GetNotifyObservers_IHandler ()
		{
			if (cb_notifyObservers_I == null)
				cb_notifyObservers_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyObservers_I);
			return cb_notifyObservers_I;
		}

		static void n_NotifyObservers_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyObservers (p0);
		}
#pragma warning restore 0169

		IntPtr id_notifyObservers_I;
		public unsafe void NotifyObservers (int p0)
		{
			// The signature (I)V picks the int overload. The ID gets its own field, distinct from
			// the Intent overload's ID.
			if (id_notifyObservers_I == IntPtr.Zero)
				id_notifyObservers_I = JNIEnv.GetMethodID (class_ref, "notifyObservers", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_notifyObservers_I, __args);
		}

		static Delegate? cb_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and keeps the delegate for registerObserver on first request.
		/// </summary>
		static Delegate GetRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_Handler ()
		{
			if (cb_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ == null)
				cb_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_);
			return cb_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_;
		}

		/// <summary>
		/// The observer argument is wrapped from its Java handle as the managed observer interface,
		/// without taking ownership, before being passed to the implementation.
		/// </summary>
		static void n_RegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_;
		public unsafe void RegisterObserver (global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver? p0)
		{
			// Resolves registerObserver with the observer-type signature once per wrapper.
			if (id_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ == IntPtr.Zero)
				id_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ = JNIEnv.GetMethodID (class_ref, "registerObserver", "(Lcom/galvorio/hms/adapter/sysobs/SystemObserver;)V");
			JValue* __args = stackalloc JValue [1];
			// The observer's existing handle is passed directly, so no temporary reference has to
			// be cleaned up after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_, __args);
		}

		static Delegate? cb_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate for unRegisterObserver, which mirrors registerObserver
		/// in shape.
		/// </summary>
		static Delegate GetUnRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_Handler ()
		{
			if (cb_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ == null)
				cb_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_);
			return cb_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_;
		}

		/// <summary>
		/// Wraps the Java observer handle with DoNotTransfer and hands it to the managed
		/// unRegisterObserver implementation.
		/// </summary>
		static void n_UnRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnRegisterObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_;
		public unsafe void UnRegisterObserver (global::Com.Galvorio.Hms.Adapter.Sysobs.ISystemObserver? p0)
		{
			// Looks up unRegisterObserver, spelled with a capital R in Java, on first use and
			// caches the ID for later calls.
			if (id_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ == IntPtr.Zero)
				id_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_ = JNIEnv.GetMethodID (class_ref, "unRegisterObserver", "(Lcom/galvorio/hms/adapter/sysobs/SystemObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unRegisterObserver_Lcom_galvorio_hms_adapter_sysobs_SystemObserver_, __args);
		}

	}
}
