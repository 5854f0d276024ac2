/*
 * Lets managed code call receive on a Java subscriber object with two Bundles, and gives Java the
 * n_Receive handler, which delivers such a call to a managed ISubscriber. The constructor
 * validates the handle against the interface and keeps a global reference to the concrete class
 * until Dispose. Receive resolves its method ID against that class once and then reuses it. Both
 * arguments are Java peers, so neither direction creates references that need freeing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Publish {
	[global::Android.Runtime.Register ("com/getui/gtc/base/publish/Subscriber", DoNotGenerateAcw=true)]
	internal partial class ISubscriberInvoker : global::Java.Lang.Object, ISubscriber {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Member table for the Java interface. java_class_ref and JniPeerMembers both read from
		/// it.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/publish/Subscriber", typeof (ISubscriberInvoker));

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
		/// Global reference to the runtime class of the wrapped instance; it is zero before
		/// construction finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Getui.Gtc.Base.Publish.ISubscriber? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Publish.ISubscriber> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException, naming both class names, when the handle is not an
			// instance of the interface. This happens before ownership passes to the base
			// constructor.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.getui.gtc.base.publish.Subscriber"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only once; the reset makes a later Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISubscriberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would be invalid after this native frame, so it is
			// promoted to a global reference before being deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_receive_Landroid_os_Bundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetReceive_Landroid_os_Bundle_Landroid_os_Bundle_Handler ()
		{
			// The first call creates the delegate and later calls return the cached one.
			if (cb_receive_Landroid_os_Bundle_Landroid_os_Bundle_ == null)
				cb_receive_Landroid_os_Bundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Receive_Landroid_os_Bundle_Landroid_os_Bundle_);
			return cb_receive_Landroid_os_Bundle_Landroid_os_Bundle_;
		}

		static void n_Receive_Landroid_os_Bundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because the Java caller keeps ownership of the instance and both
			// Bundle references.
			global::Com.Getui.Gtc.Base.Publish.ISubscriber __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Publish.ISubscriber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Receive (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_receive_Landroid_os_Bundle_Landroid_os_Bundle_;
		public unsafe void Receive (global::Android.OS.Bundle? p0, global::Android.OS.Bundle? p1)
		{
			// Method ID is fetched on first use and stored per instance.
			if (id_receive_Landroid_os_Bundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_receive_Landroid_os_Bundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "receive", "(Landroid/os/Bundle;Landroid/os/Bundle;)V");
			// Two slots in signature order, first p0 then p1. The Bundles go in as their own
			// handles, so nothing is deleted afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_receive_Landroid_os_Bundle_Landroid_os_Bundle_, __args);
		}

	}

}
