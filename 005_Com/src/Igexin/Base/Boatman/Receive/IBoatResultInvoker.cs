/*
 * Wraps a Java object that implements the IBoatResult interface so managed code can call its
 * onResult method, and holds the callback that hands a Java onResult call to a managed
 * IBoatResult. The constructor checks the handle against the interface before wrapping it, then
 * keeps a global reference to the object's own class. OnResult looks up its method ID on that
 * class once per wrapper, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Base.Boatman.Receive {
	[global::Android.Runtime.Register ("com/igexin/base/boatman/receive/IBoatResult", DoNotGenerateAcw=true)]
	internal partial class IBoatResultInvoker : global::Java.Lang.Object, IBoatResult {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Peer member table keyed to the Java interface name; java_class_ref and the overrides
		/// below all read it, so it must name the same Java type as the Register attribute.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/igexin/base/boatman/receive/IBoatResult", typeof (IBoatResultInvoker));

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

		public static global::Com.Igexin.Base.Boatman.Receive.IBoatResult? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Boatman.Receive.IBoatResult> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong object is rejected before
		/// it is wrapped; a handle to a java.lang.String, for example, throws InvalidCastException
		/// with java.lang.String as the source type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.igexin.base.boatman.receive.IBoatResult"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted and zeroed before the base disposal, so a second
		/// Dispose finds zero and does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBoatResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that does not outlive the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnResult_Ljava_lang_Object_Handler ()
		{
			if (cb_onResult_Ljava_lang_Object_ == null)
				cb_onResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Ljava_lang_Object_);
			return cb_onResult_Ljava_lang_Object_;
		}

		static void n_OnResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the calling Java frame, hence DoNotTransfer; the call then
			// goes to whatever managed IBoatResult the handle maps to.
			global::Com.Igexin.Base.Boatman.Receive.IBoatResult __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Boatman.Receive.IBoatResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Ljava_lang_Object_;
		public unsafe void OnResult (global::Java.Lang.Object? p0)
		{
			// The ID is cached per wrapper, not statically, because class_ref can be a different
			// concrete class for each wrapped object.
			if (id_onResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_onResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_Ljava_lang_Object_, __args);
		}

	}

}
