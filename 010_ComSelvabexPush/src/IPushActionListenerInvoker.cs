/*
 * Lets C# call onStateChanged on a Java object that implements
 * com/selvabex/push/IPushActionListener, and lets Java's calls to it reach a C# implementation.
 * The constructor checks the handle, then keeps a global reference to the object's class, and
 * OnStateChanged resolves the method on that class. In the other direction, Java's calls go
 * through a cached delegate to n_OnStateChanged_I.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push {

	[global::Android.Runtime.Register ("com/selvabex/push/IPushActionListener", DoNotGenerateAcw=true)]
	internal partial class IPushActionListenerInvoker : global::Java.Lang.Object, IPushActionListener {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/selvabex/push/IPushActionListener", typeof (IPushActionListenerInvoker));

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
		/// Global reference to the wrapped object's own runtime class. The constructor sets it and
		/// Dispose releases it; ThresholdClass returns this instead of the interface class.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Selvabex.Push.IPushActionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of an unrelated class throws
		/// InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.IPushActionListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global reference only while it is set and then zeroes it, so a second
		/// Dispose deletes nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onStateChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and reuses it after that; IPushActionListener's
		/// Register attribute names this method.
		/// </summary>
		static Delegate GetOnStateChanged_IHandler ()
		{
			if (cb_onStateChanged_I == null)
				cb_onStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnStateChanged_I);
			return cb_onStateChanged_I;
		}

		/// <summary>
		/// Finds the existing managed peer without taking ownership of the handle, then forwards
		/// the int to it.
		/// </summary>
		static void n_OnStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selvabex.Push.IPushActionListener __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_I;
		public unsafe void OnStateChanged (int p0)
		{
			// The method ID is looked up on class_ref only once and then reused.
			if (id_onStateChanged_I == IntPtr.Zero)
				id_onStateChanged_I = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStateChanged_I, __args);
		}

	}
}
