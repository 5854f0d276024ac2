/*
 * Reads a Java token object from .NET: three 64-bit values and the token string, each from its own
 * getter. Construction checks the reference against the token interface and keeps a global
 * reference to the object's runtime class, and each getter's method ID is looked up against that
 * class on first use and cached per instance. The long getters need no reference handling, while
 * the string getter copies the Java string and releases its local reference. The static n_ methods
 * let Java read the same values from a managed token implementation.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/Token", DoNotGenerateAcw=true)]
	internal partial class ITokenInvoker : global::Java.Lang.Object, IToken {

		/// <summary>
		/// Interface class handle, read only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/service/auth/Token", typeof (ITokenInvoker));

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
		/// Global reference to the token's runtime class, owned by this wrapper until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the real Java class, for any handle whose object is
		/// not a token, before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.core.service.auth.Token"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it so a repeated Dispose does nothing more.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is copied to a global one and deleted
			// right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getExpiration;
#pragma warning disable 0169
		/// <summary>
		/// Caches the n_GetExpiration delegate statically after its first creation; its delegate
		/// type must match a method returning long.
		/// </summary>
		static Delegate GetGetExpirationHandler ()
		{
			if (cb_getExpiration == null)
				cb_getExpiration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetExpiration);
			return cb_getExpiration;
		}

		/// <summary>
		/// A long maps straight onto the JNI long result, so the managed value is returned without
		/// any handle conversion.
		/// </summary>
		static long n_GetExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Expiration;
		}
#pragma warning restore 0169

		IntPtr id_getExpiration;
		/// <summary>
		/// The "()J" signature selects the Java getter returning long; CallLongMethod gives back a
		/// 64-bit value, with no object reference to release.
		/// </summary>
		public unsafe long Expiration {
			get {
				if (id_getExpiration == IntPtr.Zero)
					id_getExpiration = JNIEnv.GetMethodID (class_ref, "getExpiration", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getExpiration);
			}
		}

		static Delegate? cb_getIssuedAt;
#pragma warning disable 0169
		static Delegate GetGetIssuedAtHandler ()
		{
			if (cb_getIssuedAt == null)
				cb_getIssuedAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIssuedAt);
			return cb_getIssuedAt;
		}

		static long n_GetIssuedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IssuedAt;
		}
#pragma warning restore 0169

		IntPtr id_getIssuedAt;
		/// <summary>
		/// Same pattern as Expiration, with its own cached ID for getIssuedAt.
		/// </summary>
		public unsafe long IssuedAt {
			get {
				if (id_getIssuedAt == IntPtr.Zero)
					id_getIssuedAt = JNIEnv.GetMethodID (class_ref, "getIssuedAt", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getIssuedAt);
			}
		}

		static Delegate? cb_getNotBefore;
#pragma warning disable 0169
		static Delegate GetGetNotBeforeHandler ()
		{
			if (cb_getNotBefore == null)
				cb_getNotBefore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNotBefore);
			return cb_getNotBefore;
		}

		static long n_GetNotBefore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NotBefore;
		}
#pragma warning restore 0169

		IntPtr id_getNotBefore;
		/// <summary>
		/// Same pattern again for getNotBefore, with a separate ID field.
		/// </summary>
		public unsafe long NotBefore {
			get {
				if (id_getNotBefore == IntPtr.Zero)
					id_getNotBefore = JNIEnv.GetMethodID (class_ref, "getNotBefore", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getNotBefore);
			}
		}

		static Delegate? cb_getTokenString;
#pragma warning disable 0169
		static Delegate GetGetTokenStringHandler ()
		{
			if (cb_getTokenString == null)
				cb_getTokenString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTokenString);
			return cb_getTokenString;
		}

		/// <summary>
		/// Copies the managed token string into a new Java string and returns its local reference
		/// to the JNI caller.
		/// </summary>
		static IntPtr n_GetTokenString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.IToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TokenString);
		}
#pragma warning restore 0169

		IntPtr id_getTokenString;
		public unsafe string? TokenString {
			get {
				if (id_getTokenString == IntPtr.Zero)
					id_getTokenString = JNIEnv.GetMethodID (class_ref, "getTokenString", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a .NET string and, under
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTokenString), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
