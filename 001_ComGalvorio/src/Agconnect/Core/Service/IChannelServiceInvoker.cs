/*
 * Wraps a Java object that implements the channel service interface so managed code can read its
 * current channel ID and name through JNI. The constructor rejects handles of the wrong Java type
 * and keeps a global reference to the object's runtime class in class_ref. Each getter resolves
 * its method ID against that class on first use and caches it for this instance. The static n_
 * callbacks handle the reverse direction: a Java caller reaches a managed implementation and
 * receives each value back as a new Java string. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/ChannelService", DoNotGenerateAcw=true)]
	internal partial class IChannelServiceInvoker : global::Java.Lang.Object, IChannelService {

		/// <summary>
		/// Handle of the Java interface class from the shared peer members. Validate uses it to
		/// test whether an incoming object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/service/ChannelService", typeof (IChannelServiceInvoker));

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
		/// Per-instance global reference to the object's own class rather than the interface.
		/// Method lookups use it, and it must stay valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.Core.Service.IChannelService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.IChannelService> (handle, transfer);
		}

		/// <summary>
		/// Called as the argument to the base constructor, so the type check happens before the
		/// handle is adopted. A mismatched object raises InvalidCastException naming both the
		/// actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.core.service.ChannelService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only if one was taken. It is then zeroed so a
			// repeated Dispose is harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChannelServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class obtained here is a local reference bound to the current JNI frame. It is
			// made global so later calls on any frame can use it, and the local copy is deleted
			// straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCurrentChannelId;
#pragma warning disable 0169
		static Delegate GetGetCurrentChannelIdHandler ()
		{
			// Lazily builds the delegate that wraps n_GetCurrentChannelId and keeps it in a static
			// field, so every instance shares one delegate.
			if (cb_getCurrentChannelId == null)
				cb_getCurrentChannelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentChannelId);
			return cb_getCurrentChannelId;
		}

		static IntPtr n_GetCurrentChannelId (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of its reference, so the lookup uses DoNotTransfer.
			// The returned ID becomes a new Java string for the caller.
			global::Com.Galvorio.Agconnect.Core.Service.IChannelService __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.IChannelService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurrentChannelId);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentChannelId;
		public unsafe string? CurrentChannelId {
			get {
				// The method ID is cached in the instance field after the first lookup, which
				// avoids repeating the name and signature search on every read.
				if (id_getCurrentChannelId == IntPtr.Zero)
					id_getCurrentChannelId = JNIEnv.GetMethodID (class_ref, "getCurrentChannelId", "()Ljava/lang/String;");
				// The call returns a local string reference. TransferLocalRef hands it to
				// GetString, which converts it and releases it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentChannelId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCurrentChannelName;
#pragma warning disable 0169
		static Delegate GetGetCurrentChannelNameHandler ()
		{
			if (cb_getCurrentChannelName == null)
				cb_getCurrentChannelName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentChannelName);
			return cb_getCurrentChannelName;
		}

		static IntPtr n_GetCurrentChannelName (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as the ID callback: find the managed object without taking the caller's
			// reference, then return the name as a fresh Java string.
			global::Com.Galvorio.Agconnect.Core.Service.IChannelService __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.IChannelService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurrentChannelName);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentChannelName;
		public unsafe string? CurrentChannelName {
			get {
				if (id_getCurrentChannelName == IntPtr.Zero)
					id_getCurrentChannelName = JNIEnv.GetMethodID (class_ref, "getCurrentChannelName", "()Ljava/lang/String;");
				// The string result is converted the same way as CurrentChannelId, with its local
				// reference released by GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentChannelName), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
