/*
 * Lets managed code call the Java callback interface's methods a, b and asBinder, and lets Java
 * reach a managed ICallback through the static n_ handlers. Dictionaries cross as Java Map
 * objects: JavaDictionary wraps incoming maps and builds local Java maps for outgoing calls, which
 * are freed after the call. The constructor validates the handle and pins the concrete class with
 * a global reference until Dispose. Every wrapper method resolves its method ID against that class
 * on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Dyc {
	[global::Android.Runtime.Register ("com/getui/gtc/dyc/Callback", DoNotGenerateAcw=true)]
	internal partial class ICallbackInvoker : global::Java.Lang.Object, ICallback {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Member table for the Java interface; Validate's instance test uses the class it
		/// resolves.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/getui/gtc/dyc/Callback", typeof (ICallbackInvoker));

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
		/// Global reference to the object's concrete class, used by all three method-ID lookups and
		/// cleared by Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Getui.Gtc.Dyc.ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Dyc.ICallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for a handle of another type, before the base
			// constructor takes it over.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.getui.gtc.dyc.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reset to zero after deleting means a second Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference only lasts for this frame, so it is copied to a global
			// reference and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_a_Ljava_util_Map_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetA_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			// Creates the delegate on the first request and reuses it from the static field
			// afterwards.
			if (cb_a_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_a_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_A_Ljava_util_Map_Ljava_util_Map_);
			return cb_a_Ljava_util_Map_Ljava_util_Map_;
		}

		static void n_A_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Getui.Gtc.Dyc.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Dyc.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle exposes each Java map as an IDictionary without taking ownership of
			// the caller's reference.
			var p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.A (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_a_Ljava_util_Map_Ljava_util_Map_;
		public unsafe void A (global::System.Collections.IDictionary? p0, global::System.Collections.IDictionary? p1)
		{
			if (id_a_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_a_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/util/Map;Ljava/util/Map;)V");
			// ToLocalJniHandle produces a local Java map reference for each dictionary. These are
			// owned here and deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The try makes sure both map references are released even if the Java method throws.
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_a_Ljava_util_Map_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_b_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetB_Ljava_lang_String_Handler ()
		{
			// Cached the same way as the other handlers.
			if (cb_b_Ljava_lang_String_ == null)
				cb_b_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_B_Ljava_lang_String_);
			return cb_b_Ljava_lang_String_;
		}

		static void n_B_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Dyc.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Dyc.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into managed memory; the caller keeps its reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.B (p0);
		}
#pragma warning restore 0169

		IntPtr id_b_Ljava_lang_String_;
		public unsafe void B (string? p0)
		{
			if (id_b_Ljava_lang_String_ == IntPtr.Zero)
				id_b_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "b", "(Ljava/lang/String;)V");
			// The string's local reference is freed in finally once the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			try {
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_b_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			// The delegate for the no-argument asBinder is created once and cached.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Dyc.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Dyc.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed IBinder result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Looked up against class_ref with the no-argument signature that returns an IBinder.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// No arguments, so the call passes no argument array. TransferLocalRef lets the
			// IBinder wrapper take ownership of the returned reference.
			global::Android.OS.IBinder? __rm = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}

}
