/*
 * Lets .NET deliver token-change notifications to a Java listener object, and lets Java deliver
 * them to a managed listener through n_OnChanged. The constructor checks that the reference
 * implements the listener interface and keeps a global reference to its runtime class; OnChanged
 * resolves its method ID against that class on first use, caches it, and passes the token snapshot
 * as its single argument.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/OnTokenListener", DoNotGenerateAcw=true)]
	internal partial class IOnTokenListenerInvoker : global::Java.Lang.Object, IOnTokenListener {

		/// <summary>
		/// Interface class handle used only for the Validate check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/service/auth/OnTokenListener", typeof (IOnTokenListenerInvoker));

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
		/// Global reference to the listener's runtime class; released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener> (handle, transfer);
		}

		/// <summary>
		/// Called in the base-constructor argument, so a non-listener object throws
		/// InvalidCastException before the base class takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.core.service.auth.OnTokenListener"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset mean the global reference is deleted at most once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTokenListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to a global one that lasts as long as this wrapper,
			// then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_OnChanged delegate on the first request and reuses the static copy
		/// afterwards.
		/// </summary>
		static Delegate GetOnChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_Handler ()
		{
			if (cb_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_ == null)
				cb_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_);
			return cb_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_;
		}

		/// <summary>
		/// Java notifying a managed listener: the listener and the snapshot are resolved from their
		/// handles with DoNotTransfer, leaving both references with the JNI caller.
		/// </summary>
		static void n_OnChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_;
		/// <summary>
		/// Sends the snapshot's Java reference to onChanged; the method ID is looked up once per
		/// instance with the snapshot-taking signature.
		/// </summary>
		public unsafe void OnChanged (global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot? p0)
		{
			if (id_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_ == IntPtr.Zero)
				id_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_ = JNIEnv.GetMethodID (class_ref, "onChanged", "(Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_, __args);
		}

	}
}
