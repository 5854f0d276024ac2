/*
 * Wraps a Java object that implements the options interface so managed code can read its context,
 * identifier, package name, route policy and typed settings looked up by a string key.
 * Construction rejects handles of the wrong Java type and keeps a global reference to the object's
 * runtime class in class_ref. Each method resolves its method ID against that class on first use
 * and caches it per instance. Keyed lookups first create a Java string for each string argument,
 * make the call, then delete those strings. The static n_ callbacks do the reverse for a Java
 * caller reaching a managed implementation. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/AGConnectOptions", DoNotGenerateAcw=true)]
	internal partial class IAGConnectOptionsInvoker : global::Java.Lang.Object, IAGConnectOptions {

		/// <summary>
		/// Class handle of the Java interface, shared across instances. Validate checks incoming
		/// objects against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/AGConnectOptions", typeof (IAGConnectOptionsInvoker));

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
		/// Global reference to the concrete Java class of this object. Every GetMethodID call below
		/// resolves against it, so it must stay alive until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.IAGConnectOptions? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a wrongly typed handle throws
		/// InvalidCastException before the wrapper owns it. The message reports the object's actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.AGConnectOptions"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Freed only when set, then zeroed so a second Dispose cannot delete the same
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAGConnectOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference tied to the current native frame. It is
			// promoted to a global reference and the local one deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			// Created once and cached in a static field, so later requests return the same
			// delegate.
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps its reference to the object (DoNotTransfer). The managed Context is
			// returned as a new local JNI handle.
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		IntPtr id_getContext;
		public unsafe global::Android.Content.Context? Context {
			get {
				// The method ID is looked up by name and signature on first access and reused
				// afterwards for this instance.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// The returned context reference is local, and TransferLocalRef gives its
				// ownership to the resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// The managed identifier is returned to Java as a newly created Java string.
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		IntPtr id_getIdentifier;
		public unsafe string? Identifier {
			get {
				// The method ID is cached after the first read. The string result is then
				// converted by GetString, which releases the local reference.
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPackageName;
#pragma warning disable 0169
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPackageName);
			return cb_getPackageName;
		}

		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			// The package name is read from the managed implementation and handed back as a new
			// Java string.
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PackageName);
		}
#pragma warning restore 0169

		IntPtr id_getPackageName;
		public unsafe string? PackageName {
			get {
				// Resolved once per instance, like the other getters. The returned local string
				// reference is released during conversion.
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getRoutePolicy;
#pragma warning disable 0169
		static Delegate GetGetRoutePolicyHandler ()
		{
			if (cb_getRoutePolicy == null)
				cb_getRoutePolicy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoutePolicy);
			return cb_getRoutePolicy;
		}

		static IntPtr n_GetRoutePolicy (IntPtr jnienv, IntPtr native__this)
		{
			// The managed route policy object is converted into a local JNI handle for the Java
			// caller.
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RoutePolicy);
		}
#pragma warning restore 0169

		IntPtr id_getRoutePolicy;
		public unsafe global::Com.Galvorio.Agconnect.AGCRoutePolicy? RoutePolicy {
			get {
				// The signature names the route policy class as the return type. The resulting
				// wrapper takes over the local reference.
				if (id_getRoutePolicy == IntPtr.Zero)
					id_getRoutePolicy = JNIEnv.GetMethodID (class_ref, "getRoutePolicy", "()Lcom/galvorio/agconnect/AGCRoutePolicy;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.AGCRoutePolicy> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRoutePolicy), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getBoolean_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ == null)
				cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the key from Java without taking its reference (DoNotTransfer), then returns the
		/// managed answer directly as a JNI boolean.
		/// </summary>
		static bool n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetBoolean (p0);
		}
#pragma warning restore 0169

		IntPtr id_getBoolean_Ljava_lang_String_;
		/// <summary>
		/// The key is turned into a Java string before the call and deleted after it, because this
		/// method created that local reference and the callee needs it during the call. For
		/// example, GetBoolean("k") creates a string for "k", passes it in slot 0, reads the
		/// boolean result, and then frees the string.
		/// </summary>
		public unsafe bool GetBoolean (string? p0)
		{
			if (id_getBoolean_Ljava_lang_String_ == IntPtr.Zero)
				id_getBoolean_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBoolean", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getBoolean_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getBoolean_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetBoolean_Ljava_lang_String_ZHandler ()
		{
			if (cb_getBoolean_Ljava_lang_String_Z == null)
				cb_getBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_GetBoolean_Ljava_lang_String_Z);
			return cb_getBoolean_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The second parameter arrives as a plain boolean and is passed through unchanged
		/// alongside the converted key.
		/// </summary>
		static bool n_GetBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetBoolean (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument overload with its own signature, so it has a separate cached method ID.
		/// </summary>
		IntPtr id_getBoolean_Ljava_lang_String_Z;
		/// <summary>
		/// Slot 0 carries the key string and slot 1 the boolean. The key's local reference is
		/// deleted only after the call returns.
		/// </summary>
		public unsafe bool GetBoolean (string? p0, bool p1)
		{
			if (id_getBoolean_Ljava_lang_String_Z == IntPtr.Zero)
				id_getBoolean_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getBoolean", "(Ljava/lang/String;Z)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getBoolean_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getInt_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInt_Ljava_lang_String_Handler ()
		{
			if (cb_getInt_Ljava_lang_String_ == null)
				cb_getInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetInt_Ljava_lang_String_);
			return cb_getInt_Ljava_lang_String_;
		}

		/// <summary>
		/// The key is copied to a managed string without releasing Java's reference. The managed
		/// integer is returned as-is.
		/// </summary>
		static int n_GetInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetInt (p0);
		}
#pragma warning restore 0169

		IntPtr id_getInt_Ljava_lang_String_;
		/// <summary>
		/// Creates a Java string for the key, calls the int-returning method, then deletes that
		/// string before returning the result.
		/// </summary>
		public unsafe int GetInt (string? p0)
		{
			if (id_getInt_Ljava_lang_String_ == IntPtr.Zero)
				id_getInt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getInt", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getInt_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getInt_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetInt_Ljava_lang_String_IHandler ()
		{
			if (cb_getInt_Ljava_lang_String_I == null)
				cb_getInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetInt_Ljava_lang_String_I);
			return cb_getInt_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int parameter is passed straight through to the managed overload with the converted
		/// key.
		/// </summary>
		static int n_GetInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetInt (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getInt_Ljava_lang_String_I;
		/// <summary>
		/// The signature takes a string and an int and returns an int. GetInt("x", 5), for example,
		/// places the string for "x" in slot 0 and 5 in slot 1, then frees the string after the
		/// call.
		/// </summary>
		public unsafe int GetInt (string? p0, int p1)
		{
			if (id_getInt_Ljava_lang_String_I == IntPtr.Zero)
				id_getInt_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getInt", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getInt_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// The key is read without taking Java's reference. The managed result is returned to Java
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (p0));
		}
#pragma warning restore 0169

		IntPtr id_getString_Ljava_lang_String_;
		/// <summary>
		/// Two local references are involved. The argument string created here is deleted
		/// explicitly, while the result string is released by GetString through TransferLocalRef.
		/// </summary>
		public unsafe string? GetString (string? p0)
		{
			if (id_getString_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is converted before the argument is deleted, so the key stays valid for
			// the whole call.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetString_Ljava_lang_String_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string parameters are copied to managed strings while Java keeps its references,
		/// and the result goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Agconnect.IAGConnectOptions __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.IAGConnectOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates one local Java string for each argument and passes them in slots 0 and 1. After
		/// the call it converts the result and deletes both argument strings.
		/// </summary>
		public unsafe string? GetString (string? p0, string? p1)
		{
			if (id_getString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getString_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Both argument references were created by this method and are deleted only after the
			// result has been read.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
