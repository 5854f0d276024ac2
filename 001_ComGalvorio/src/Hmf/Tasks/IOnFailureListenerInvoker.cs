/*
 * Wraps a Java failure listener so managed code can pass it a Java exception, and routes Java's
 * onFailure calls on a managed listener through the static n_ entry point. Setup runs in a fixed
 * order: Validate checks the handle, the constructor holds the object's class as a global
 * reference, and OnFailure caches its method ID on that class on first use. The exception travels
 * as a Java.Lang.Exception wrapper around a Java handle in both directions.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks {

	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/OnFailureListener", DoNotGenerateAcw=true)]
	internal partial class IOnFailureListenerInvoker : global::Java.Lang.Object, IOnFailureListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/OnFailureListener", typeof (IOnFailureListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Points at the per-instance global class reference, which is zero once Dispose has
			// run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Galvorio.Hmf.Tasks.IOnFailureListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.IOnFailureListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the listener interface makes the
			// constructor throw InvalidCastException, with the object's actual class name in the
			// message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hmf.tasks.OnFailureListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnFailureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onFailure_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Ljava_lang_Exception_Handler ()
		{
			// Creates the delegate on first request and keeps it in the static field for reuse.
			if (cb_onFailure_Ljava_lang_Exception_ == null)
				cb_onFailure_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Ljava_lang_Exception_);
			return cb_onFailure_Ljava_lang_Exception_;
		}

		static void n_OnFailure_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hmf.Tasks.IOnFailureListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.IOnFailureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception handle is wrapped without taking ownership; the managed wrapper only
			// borrows the Java caller's reference.
			global::Java.Lang.Exception? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Ljava_lang_Exception_;
		public unsafe void OnFailure (global::Java.Lang.Exception? p0)
		{
			// The signature has one java.lang.Exception parameter and a void return. The ID is
			// looked up once per instance and then reused.
			if (id_onFailure_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onFailure_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			// The exception is passed as its JNI handle in one stack slot.
			__args [0] = new JValue (p0);
			// No result comes back, so nothing needs releasing after the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Ljava_lang_Exception_, __args);
		}

	}
}
