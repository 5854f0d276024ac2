/*
 * Bridges a Java object that implements the auth-provider interface in both directions. The public
 * members call into Java for a token task, the user id string, and adding or removing token
 * listeners; the static n_ methods let Java reach a managed implementation of the same interface.
 * Construction validates the reference against the interface and then keeps a global reference to
 * the object's runtime class. Each Java method's ID is resolved against that class on first use
 * and cached in a per-instance field. Object results arrive as local references that the wrappers
 * take over, and strings are copied across between Java and .NET. Dispose releases the class
 * reference that these lookups depend on.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/AuthProvider", DoNotGenerateAcw=true)]
	internal partial class IAuthProviderInvoker : global::Java.Lang.Object, IAuthProvider {

		/// <summary>
		/// Static handle of the interface class, used only by Validate; per-instance lookups use
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/service/auth/AuthProvider", typeof (IAuthProviderInvoker));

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
		/// Global reference to the wrapped object's runtime class, owned by this instance from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle whose object does not implement
		/// the interface fails with InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.core.service.auth.AuthProvider"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from deleting the same
		/// global reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, is copied into a global one so it stays
			// usable after the constructor returns, and the local one is released straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getTokens;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetTokens once and caches it statically; the cast requires
		/// n_GetTokens to have exactly the delegate type's parameters and return type.
		/// </summary>
		static Delegate GetGetTokensHandler ()
		{
			if (cb_getTokens == null)
				cb_getTokens = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTokens);
			return cb_getTokens;
		}

		/// <summary>
		/// Java calling the managed getTokens(): the receiver is looked up without taking
		/// ownership, and the managed task is handed back as a fresh local reference for the JNI
		/// caller.
		/// </summary>
		static IntPtr n_GetTokens (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Tokens);
		}
#pragma warning restore 0169

		IntPtr id_getTokens;
		/// <summary>
		/// Wraps the no-argument Java getTokens. Its ID field is kept apart from id_getTokens_Z
		/// because both overloads share a name and differ only in JNI signature, "()" versus "(Z)";
		/// swapping the signatures would call the other overload.
		/// </summary>
		public unsafe global::Com.Galvorio.Hmf.Tasks.Task? Tokens {
			get {
				if (id_getTokens == IntPtr.Zero)
					id_getTokens = JNIEnv.GetMethodID (class_ref, "getTokens", "()Lcom/galvorio/hmf/tasks/Task;");
				// TransferLocalRef makes the returned task wrapper the owner of the local
				// reference from CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTokens), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUid;
#pragma warning disable 0169
		static Delegate GetGetUidHandler ()
		{
			if (cb_getUid == null)
				cb_getUid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUid);
			return cb_getUid;
		}

		/// <summary>
		/// NewString builds a Java string from the managed Uid and returns its local reference as
		/// the JNI result.
		/// </summary>
		static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Uid);
		}
#pragma warning restore 0169

		IntPtr id_getUid;
		public unsafe string? Uid {
			get {
				if (id_getUid == IntPtr.Zero)
					id_getUid = JNIEnv.GetMethodID (class_ref, "getUid", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and, under TransferLocalRef,
				// releases the local reference it arrived in.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUid), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_;
#pragma warning disable 0169
		static Delegate GetAddTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_Handler ()
		{
			if (cb_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ == null)
				cb_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_);
			return cb_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_;
		}

		/// <summary>
		/// Java adding a listener to a managed provider: the provider and listener are resolved
		/// with DoNotTransfer because JNI still owns both references for the duration of the call.
		/// </summary>
		static void n_AddTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTokenListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_;
		public unsafe void AddTokenListener (global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener? p0)
		{
			if (id_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ == IntPtr.Zero)
				id_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ = JNIEnv.GetMethodID (class_ref, "addTokenListener", "(Lcom/galvorio/agconnect/core/service/auth/OnTokenListener;)V");
			// The listener goes in as its Java peer, wrapped in the single JValue slot that
			// CallVoidMethod reads.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_, __args);
		}

		static Delegate? cb_getTokens_Z;
#pragma warning disable 0169
		static Delegate GetGetTokens_ZHandler ()
		{
			if (cb_getTokens_Z == null)
				cb_getTokens_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetTokens_Z);
			return cb_getTokens_Z;
		}

		/// <summary>
		/// The bool arrives already converted from the JNI boolean, so only the receiver needs
		/// resolving before the call is forwarded.
		/// </summary>
		static IntPtr n_GetTokens_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetTokens (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTokens_Z;
		/// <summary>
		/// Calls the getTokens overload that takes a boolean, passed as the single JValue; the
		/// returned task follows the same ownership rule as the Tokens property.
		/// </summary>
		public unsafe global::Com.Galvorio.Hmf.Tasks.Task? GetTokens (bool p0)
		{
			if (id_getTokens_Z == IntPtr.Zero)
				id_getTokens_Z = JNIEnv.GetMethodID (class_ref, "getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTokens_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_Handler ()
		{
			if (cb_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ == null)
				cb_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_);
			return cb_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_;
		}

		/// <summary>
		/// Mirror of the add path: resolves the provider and listener without ownership and
		/// forwards the call to RemoveTokenListener.
		/// </summary>
		static void n_RemoveTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTokenListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_;
		/// <summary>
		/// Passes the listener to Java removeTokenListener in a one-slot JValue array, using its
		/// own cached method ID.
		/// </summary>
		public unsafe void RemoveTokenListener (global::Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener? p0)
		{
			if (id_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ == IntPtr.Zero)
				id_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_ = JNIEnv.GetMethodID (class_ref, "removeTokenListener", "(Lcom/galvorio/agconnect/core/service/auth/OnTokenListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_, __args);
		}

	}
}
