/*
 * Wraps a Java completion listener so managed code can deliver a finished Task to it, and lets
 * Java deliver one to a managed listener through the static n_ entry point. The constructor
 * validates the handle and holds the object's class as a global reference. OnComplete looks up its
 * method ID on that class once and passes the Task as a single JValue argument. On the reverse
 * path, both the listener and the Task are resolved from handles without taking ownership.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks {

	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/OnCompleteListener", DoNotGenerateAcw=true)]
	internal partial class IOnCompleteListenerInvoker : global::Java.Lang.Object, IOnCompleteListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Built once per type from the Java interface name and this invoker's type.
		/// JniPeerMembers, ThresholdType and java_class_ref all read from it.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/OnCompleteListener", typeof (IOnCompleteListenerInvoker));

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

		/// <summary>
		/// Returns the managed peer for the handle, and transfer decides whether the caller's
		/// reference is kept or handed over.
		/// </summary>
		public static global::Com.Galvorio.Hmf.Tasks.IOnCompleteListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.IOnCompleteListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hmf.tasks.OnCompleteListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the actual object rather than from the interface, so method
			// IDs come from the concrete class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onComplete_Lcom_galvorio_hmf_tasks_Task_;
#pragma warning disable 0169
		static Delegate GetOnComplete_Lcom_galvorio_hmf_tasks_Task_Handler ()
		{
			// Null until first requested, then holds the delegate for every later request.
			if (cb_onComplete_Lcom_galvorio_hmf_tasks_Task_ == null)
				cb_onComplete_Lcom_galvorio_hmf_tasks_Task_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComplete_Lcom_galvorio_hmf_tasks_Task_);
			return cb_onComplete_Lcom_galvorio_hmf_tasks_Task_;
		}

		static void n_OnComplete_Lcom_galvorio_hmf_tasks_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hmf.Tasks.IOnCompleteListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.IOnCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Task handle is borrowed from the Java frame, hence DoNotTransfer.
			global::Com.Galvorio.Hmf.Tasks.Task? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.Task> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onComplete_Lcom_galvorio_hmf_tasks_Task_;
		public unsafe void OnComplete (global::Com.Galvorio.Hmf.Tasks.Task? p0)
		{
			if (id_onComplete_Lcom_galvorio_hmf_tasks_Task_ == IntPtr.Zero)
				id_onComplete_Lcom_galvorio_hmf_tasks_Task_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/galvorio/hmf/tasks/Task;)V");
			JValue* __args = stackalloc JValue [1];
			// The Task is packed into one stack-allocated slot as its JNI handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComplete_Lcom_galvorio_hmf_tasks_Task_, __args);
		}

	}
}
