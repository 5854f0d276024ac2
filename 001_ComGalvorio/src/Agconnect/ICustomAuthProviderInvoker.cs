/*
 * Wraps a Java object that implements the custom auth provider interface, so managed code can read
 * its uid and request its tokens. It also lets Java reach a managed implementation of that
 * interface through the static n_ entry points. Construction first checks the handle's Java type,
 * then keeps a global reference to the object's runtime class. Each outgoing call looks up its
 * method ID on that class the first time and caches it per instance, and any returned local
 * reference is taken over by the wrapping call.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/CustomAuthProvider", DoNotGenerateAcw=true)]
	internal partial class ICustomAuthProviderInvoker : global::Java.Lang.Object, ICustomAuthProvider {

		static IntPtr java_class_ref {
			// The interface's own Java class, read through the shared peer members. Validate tests
			// handles against it, while outgoing calls use the object's concrete class held in
			// class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/CustomAuthProvider", typeof (ICustomAuthProviderInvoker));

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

		public static global::Com.Galvorio.Agconnect.ICustomAuthProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.ICustomAuthProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper state exists, so a handle of
		/// the wrong Java type fails with InvalidCastException naming its actual class instead of
		/// yielding a broken wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.CustomAuthProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICustomAuthProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that stops being valid once the current
			// native frame ends. Promoting it to a global reference keeps it usable for later
			// calls, and the local copy is deleted right away so it does not occupy the frame's
			// local table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getUid;
#pragma warning disable 0169
		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUid);
			return cb_getUid;
		}

		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			// Java is calling getUid on a managed implementation. The peer is looked up with
			// DoNotTransfer, so the JNI reference stays with the caller.
			global::Com.Galvorio.Agconnect.ICustomAuthProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.ICustomAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Uid);
		}
#pragma warning restore 0169

		IntPtr id_getUid;
		public unsafe string? Uid {
			get {
				// A zero ID means it has not been looked up yet. The first read fetches it by name
				// and signature (no parameters, returns a String), and later reads reuse it.
				if (id_getUid == IntPtr.Zero)
					id_getUid = JNIEnv.GetMethodID (class_ref, "getUid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUid), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTokens_Z;
#pragma warning disable 0169
		static Delegate GetGetTokens_ZHandler ()
		{
			if (cb_getTokens_Z == null)
				cb_getTokens_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetTokens_Z);
			return cb_getTokens_Z;
		}

		static IntPtr n_GetTokens_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvorio.Agconnect.ICustomAuthProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.ICustomAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetTokens (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTokens_Z;
		public unsafe global::Com.Galvorio.Hmf.Tasks.Task? GetTokens (bool p0)
		{
			if (id_getTokens_Z == IntPtr.Zero)
				id_getTokens_Z = JNIEnv.GetMethodID (class_ref, "getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTokens_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
