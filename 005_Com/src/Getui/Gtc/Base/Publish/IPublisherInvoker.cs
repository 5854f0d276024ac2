/*
 * Bridges the Java publisher interface and managed code. Publish forwards a Bundle to the Java
 * object's publish method and wraps the Bundle it returns, while the static n_Publish handler lets
 * Java invoke a managed IPublisher. Construction checks the handle's type and pins the runtime
 * class with a global reference that Dispose frees. The method ID is resolved lazily against that
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Publish {
	[global::Android.Runtime.Register ("com/getui/gtc/base/publish/Publisher", DoNotGenerateAcw=true)]
	internal partial class IPublisherInvoker : global::Java.Lang.Object, IPublisher {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Peer-member table for the Java interface. Validate tests instances against this class,
		/// not the concrete one.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/publish/Publisher", typeof (IPublisherInvoker));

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
		/// Global reference to the concrete class of the wrapped object, used for method lookup and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Getui.Gtc.Base.Publish.IPublisher? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Publish.IPublisher> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of the wrong type throws InvalidCastException before the base constructor
			// adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.getui.gtc.base.publish.Publisher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded so that a repeated Dispose does not delete the reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPublisherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a short-lived local reference, so it is copied to a global
			// one and the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_publish_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetPublish_Landroid_os_Bundle_Handler ()
		{
			// The delegate is created once and kept in the static field for reuse.
			if (cb_publish_Landroid_os_Bundle_ == null)
				cb_publish_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Publish_Landroid_os_Bundle_);
			return cb_publish_Landroid_os_Bundle_;
		}

		static IntPtr n_Publish_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Getui.Gtc.Base.Publish.IPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Publish.IPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed Bundle result becomes a local reference, which the JNI return hands to
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Publish (p0));
		}
#pragma warning restore 0169

		IntPtr id_publish_Landroid_os_Bundle_;
		public unsafe global::Android.OS.Bundle? Publish (global::Android.OS.Bundle? p0)
		{
			// Looked up once per instance and cached in the field.
			if (id_publish_Landroid_os_Bundle_ == IntPtr.Zero)
				id_publish_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "publish", "(Landroid/os/Bundle;)Landroid/os/Bundle;");
			JValue* __args = stackalloc JValue [1];
			// A Bundle is already a Java peer, so no temporary references are made and no cleanup
			// block is needed.
			__args [0] = new JValue (p0);
			// TransferLocalRef makes the returned wrapper own, and later release, the local
			// reference that CallObjectMethod produced.
			global::Android.OS.Bundle? __rm = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_publish_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}

}
