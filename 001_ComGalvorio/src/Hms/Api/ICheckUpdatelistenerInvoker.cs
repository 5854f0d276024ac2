/*
 * Bridges the Java CheckUpdatelistener callback interface in both directions. OnResult sends an
 * int to a Java implementation, and n_OnResult_I delivers a Java call of onResult to a managed
 * ICheckUpdatelistener. It follows the same lifecycle as the other invokers: a validated handle, a
 * global class reference taken in the constructor, a lazily cached method ID, and the reference
 * released in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Api {

	[global::Android.Runtime.Register ("com/galvorio/hms/api/CheckUpdatelistener", DoNotGenerateAcw=true)]
	internal partial class ICheckUpdatelistenerInvoker : global::Java.Lang.Object, ICheckUpdatelistener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/api/CheckUpdatelistener", typeof (ICheckUpdatelistenerInvoker));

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

		public static global::Com.Galvorio.Hms.Api.ICheckUpdatelistener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.ICheckUpdatelistener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class, not an implementing class, so any Java
			// object implementing CheckUpdatelistener passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.api.CheckUpdatelistener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICheckUpdatelistenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onResult_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPI_V matches n_OnResult_I: an env pointer, a this pointer and an int in,
		/// nothing out.
		/// </summary>
		static Delegate GetOnResult_IHandler ()
		{
			if (cb_onResult_I == null)
				cb_onResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnResult_I);
			return cb_onResult_I;
		}

		/// <summary>
		/// Nothing is returned to Java, and the int arrives unchanged; for example, onResult(0) in
		/// Java calls OnResult(0) on the managed implementation.
		/// </summary>
		static void n_OnResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Api.ICheckUpdatelistener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.ICheckUpdatelistener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResult_I;
		public unsafe void OnResult (int p0)
		{
			// Descriptor (I)V means one int and a void result; because id_onResult_I is an
			// instance field, the lookup happens once per invoker instance.
			if (id_onResult_I == IntPtr.Zero)
				id_onResult_I = JNIEnv.GetMethodID (class_ref, "onResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call targets the wrapped object's handle, not class_ref, so the object's own
			// onResult implementation runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_I, __args);
		}

	}
}
