/*
 * Wraps a Java cancellation listener so managed code can fire its onCanceled callback, and lets
 * Java fire the same callback on a managed listener through n_OnCanceled. The handle is
 * type-checked in the constructor, the object's class is kept as a global reference, and the
 * method ID is looked up on that class the first time it is needed. The callback takes no
 * arguments and returns nothing, so no argument buffer or returned reference is involved.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks {

	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/OnCanceledListener", DoNotGenerateAcw=true)]
	internal partial class IOnCanceledListenerInvoker : global::Java.Lang.Object, IOnCanceledListener {

		static IntPtr java_class_ref {
			// Resolved through the shared peer members, so every instance tests against the same
			// interface class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/OnCanceledListener", typeof (IOnCanceledListenerInvoker));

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

		public static global::Com.Galvorio.Hmf.Tasks.IOnCanceledListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.IOnCanceledListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hmf.tasks.OnCanceledListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guards the delete so that a wrapper disposed twice does not delete the reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnCanceledListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onCanceled;
#pragma warning disable 0169
		static Delegate GetOnCanceledHandler ()
		{
			// Created on the first request and returned unchanged afterwards.
			if (cb_onCanceled == null)
				cb_onCanceled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
			return cb_onCanceled;
		}

		static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hmf.Tasks.IOnCanceledListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.IOnCanceledListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The peer is looked up with DoNotTransfer, and the managed OnCanceled then runs
			// directly within the Java call.
			__this.OnCanceled ();
		}
#pragma warning restore 0169

		IntPtr id_onCanceled;
		public unsafe void OnCanceled ()
		{
			// The first call fetches the ID of the no-argument void method from this object's
			// class; later calls reuse it.
			if (id_onCanceled == IntPtr.Zero)
				id_onCanceled = JNIEnv.GetMethodID (class_ref, "onCanceled", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCanceled);
		}

	}
}
