/*
 * Wraps a Java object that implements the token snapshot interface so managed code can call it
 * through JNI, and also lets Java call a managed implementation through the static callbacks.
 * Construction first checks the handle's Java type, then keeps the object's runtime class as a
 * global reference in class_ref. Each outgoing call looks up its method ID against that class on
 * first use and caches it for this instance. Token and GetState turn the local reference that Java
 * returns into a managed string or wrapper. Dispose releases the class reference before the base
 * object is torn down.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/TokenSnapshot", DoNotGenerateAcw=true)]
	internal partial class ITokenSnapshotInvoker : global::Java.Lang.Object, ITokenSnapshot {

		static IntPtr java_class_ref {
			// Class handle of the Java interface type itself, shared by all instances. In this
			// type it is read only by Validate for the instance check.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/service/auth/TokenSnapshot", typeof (ITokenSnapshotInvoker));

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
		/// Global reference to the wrapped object's concrete runtime class, taken in the
		/// constructor. Method IDs are resolved against it, ThresholdClass returns it, and Dispose
		/// frees it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before the wrapper takes ownership of it. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.core.service.auth.TokenSnapshot"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after the delete keeps a second Dispose from freeing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITokenSnapshotInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getToken;
#pragma warning disable 0169
		static Delegate GetGetTokenHandler ()
		{
			// The delegate is created on the first request and reused afterwards, so repeated
			// requests return the same instance.
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToken);
			return cb_getToken;
		}

		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes its own reference to the object, and DoNotTransfer leaves that reference
			// with the caller. The managed token is returned to Java as a newly created Java
			// string.
			global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Token);
		}
#pragma warning restore 0169

		IntPtr id_getToken;
		public unsafe string? Token {
			get {
				// Zero means the method ID has not been looked up yet. It is resolved once per
				// instance from class_ref by name and JNI signature.
				if (id_getToken == IntPtr.Zero)
					id_getToken = JNIEnv.GetMethodID (class_ref, "getToken", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by
				// CallObjectMethod once the text has been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetState ());
		}
#pragma warning restore 0169

		IntPtr id_getState;
		public unsafe global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State? GetState ()
		{
			if (id_getState == IntPtr.Zero)
				id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;");
			// The returned local reference is handed to a wrapper of the nested State type, which
			// then owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
		}

	}
}
