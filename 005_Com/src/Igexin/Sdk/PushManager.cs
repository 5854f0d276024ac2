/*
 * Wraps a Java push-service manager class so C# code can call it through JNI. Each public wrapper
 * packs its arguments into JNI argument values and calls the Java method of the same name and
 * signature through one shared member table, which looks up method IDs by an id string. The static
 * Instance property is the entry point: it asks Java for the object through getInstance and wraps
 * the returned reference. Calls also run the other way: each method has a cached delegate and a
 * static n_ callback, so a call made from Java can reach a managed override. Strings and arrays
 * become Java local references before a call and are released in finally blocks, with arrays
 * copied back first.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.sdk']/class[@name='PushManager']"
	[global::Android.Runtime.Register ("com/igexin/sdk/PushManager", DoNotGenerateAcw=true)]
	public class PushManager : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared member table rather than looked
		/// up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the member table that every wrapper in this class uses to resolve and
		/// invoke Java methods, so all calls share one cache of method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime uses as the threshold class for this type; it comes from the
		/// same member table as class_ref, so both report the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in the member table; the runtime compares an
		/// instance's type against it when it decides how to dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		 /// <summary>
		 /// Member table for the Java class, keyed by its JNI name and this managed type. It caches
		 /// the method ID for each "name.signature" id on first use, and every wrapper below
		 /// resolves its Java method through it.
		 /// </summary>
		 static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/PushManager", typeof (PushManager));

		/// <summary>
		/// Returns the wrapped object from the Java getInstance method. This is the usual way to
		/// obtain a PushManager, since the only constructor here wraps an existing Java reference.
		/// </summary>
		public static unsafe global::Com.Igexin.Sdk.PushManager Instance {
			[Register ("getInstance", "()Lcom/igexin/sdk/PushManager;", "")]
			get {
				// The id joins the Java method name and its JNI signature; the member table uses
				// it as the key for the cached method ID, so it must match the Java method
				// exactly.
				const string __id = "getInstance.()Lcom/igexin/sdk/PushManager;";
				try {
					// Static call with null arguments, because getInstance takes no parameters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// releases it, so the caller does not delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of areNotificationsEnabled, created on the first
		/// request and then reused; holding it in a static field keeps it reachable while native
		/// code may call it.
		/// </summary>
		static Delegate? cb_areNotificationsEnabled_Landroid_content_Context_;
		/// <summary>
		/// Named in the Register attribute of AreNotificationsEnabled, so the runtime can fetch the
		/// callback when it registers native methods for a managed subclass. The marshal type PPL_Z
		/// reads as env pointer, this pointer, one reference argument, boolean result.
		/// </summary>
		static Delegate GetAreNotificationsEnabled_Landroid_content_Context_Handler ()
		{
			if (cb_areNotificationsEnabled_Landroid_content_Context_ == null)
				cb_areNotificationsEnabled_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AreNotificationsEnabled_Landroid_content_Context_);
			return cb_areNotificationsEnabled_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point when Java calls areNotificationsEnabled on an object with a managed peer: it
		/// turns the raw handles into managed objects and calls the virtual method, so an override
		/// in a subclass runs.
		/// </summary>
		static bool n_AreNotificationsEnabled_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the handles belong to the calling Java frame; the wrapper only
			// borrows them and must not release them.
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AreNotificationsEnabled (p0);
			return __ret;
		}

		/// <summary>
		/// The third Register argument names the handler getter above; the first two give the Java
		/// method that the runtime binds this member to.
		/// </summary>
		[Register ("areNotificationsEnabled", "(Landroid/content/Context;)Z", "GetAreNotificationsEnabled_Landroid_content_Context_Handler")]
		public virtual unsafe bool AreNotificationsEnabled (global::Android.Content.Context? p0)
		{
			// Must match the Register signature so the lookup finds the same Java method;
			// "(Landroid/content/Context;)Z" means one Context argument and a boolean result.
			const string __id = "areNotificationsEnabled.(Landroid/content/Context;)Z";
			try {
				// One slot per Java parameter, on the stack, so no heap allocation is made per
				// call; the count must match the signature.
				var __args = stackalloc JniArgumentValue [1];
				// A null Context becomes a zero handle, which JNI passes to Java as null; a
				// non-null one passes its existing Java handle without making a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualBooleanMethod picks the boolean JNI call to match the Z return type
				// in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Context wrapper reachable until the Java call has returned, so its
				// handle cannot be released while Java still uses it; the finally block does this
				// even when the call throws.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the two-argument bindAlias callback, kept apart from the three-argument
		/// overload because each JNI signature needs its own native method.
		/// </summary>
		static Delegate? cb_bindAlias_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetBindAlias_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_bindAlias_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_bindAlias_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_BindAlias_Landroid_content_Context_Ljava_lang_String_);
			return cb_bindAlias_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for bindAlias(Context, String): both arguments are borrowed handles and
		/// are converted before the managed BindAlias is called.
		/// </summary>
		static bool n_BindAlias_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference alone.
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BindAlias (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java bindAlias with a Context and one string and returns the Java boolean result.
		/// </summary>
		[Register ("bindAlias", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetBindAlias_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool BindAlias (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "bindAlias.(Landroid/content/Context;Ljava/lang/String;)Z";
			// Creates a Java string from p1 before the try block; it is a local reference, so the
			// finally block must delete it once the call ends.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the local string reference even when the call throws; leaked local
				// references stay in the JNI local reference table until the native frame returns.
				// No KeepAlive is needed for p1, because Java gets the separate copy made by
				// NewString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the three-argument bindAlias overload; the separate field and handler match
		/// its separate JNI signature.
		/// </summary>
		static Delegate? cb_bindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetBindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_bindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_bindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_BindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_bindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Context and both strings from borrowed handles, then calls the
		/// three-argument managed overload.
		/// </summary>
		static bool n_BindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BindAlias (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Overload of BindAlias that sends two strings; Java picks the method by the full
		/// signature in __id, not by the name alone.
		/// </summary>
		[Register ("bindAlias", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "GetBindAlias_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool BindAlias (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			const string __id = "bindAlias.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z";
			// Both Java strings are created before the try, and each is deleted in the finally
			// below; the creation order does not matter because neither depends on the other.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Each local string reference is deleted on its own line, so both are released
				// whichever of them Java read.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for checkManifest; PPL_V means env, this and one reference argument, with no
		/// return value.
		/// </summary>
		static Delegate? cb_checkManifest_Landroid_content_Context_;
		static Delegate GetCheckManifest_Landroid_content_Context_Handler ()
		{
			if (cb_checkManifest_Landroid_content_Context_ == null)
				cb_checkManifest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckManifest_Landroid_content_Context_);
			return cb_checkManifest_Landroid_content_Context_;
		}

		/// <summary>
		/// Void callback: it converts the Context, calls the managed CheckManifest and returns
		/// nothing to Java.
		/// </summary>
		static void n_CheckManifest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckManifest (p0);
		}

		/// <summary>
		/// Calls Java checkManifest with the given Context; no result comes back, and any outcome
		/// shows only through an exception from the call.
		/// </summary>
		[Register ("checkManifest", "(Landroid/content/Context;)V", "GetCheckManifest_Landroid_content_Context_Handler")]
		public virtual unsafe void CheckManifest (global::Android.Content.Context? p0)
		{
			const string __id = "checkManifest.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void JNI call, chosen to match the V return type in the signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for getClientid; PPL_L means the callback returns a reference, here a Java
		/// string handle.
		/// </summary>
		static Delegate? cb_getClientid_Landroid_content_Context_;
		static Delegate GetGetClientid_Landroid_content_Context_Handler ()
		{
			if (cb_getClientid_Landroid_content_Context_ == null)
				cb_getClientid_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetClientid_Landroid_content_Context_);
			return cb_getClientid_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side entry for getClientid: calls the managed GetClientid and hands the managed
		/// string back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetClientid_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetClientid (p0);
			// The new Java string becomes the callback's return value, so it is not deleted here;
			// the JNI caller receives it.
			return Android.Runtime.JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Calls Java getClientid and turns the returned Java string into a managed string, which
		/// can be null.
		/// </summary>
		[Register ("getClientid", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetClientid_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetClientid (global::Android.Content.Context? p0)
		{
			const string __id = "getClientid.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef frees the returned local string reference after its text has
				// been copied into the managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for getVersion, with the same shape as getClientid: one Context in, a string
		/// reference out.
		/// </summary>
		static Delegate? cb_getVersion_Landroid_content_Context_;
		static Delegate GetGetVersion_Landroid_content_Context_Handler ()
		{
			if (cb_getVersion_Landroid_content_Context_ == null)
				cb_getVersion_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetVersion_Landroid_content_Context_);
			return cb_getVersion_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Context, calls the managed GetVersion and returns its result to Java as a
		/// new string reference.
		/// </summary>
		static IntPtr n_GetVersion_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.GetVersion (p0);
			return Android.Runtime.JNIEnv.NewString (__ret);
		}

		/// <summary>
		/// Calls Java getVersion and returns its string result with the same conversion and release
		/// as GetClientid.
		/// </summary>
		[Register ("getVersion", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetVersion_Landroid_content_Context_Handler")]
		public virtual unsafe string? GetVersion (global::Android.Content.Context? p0)
		{
			const string __id = "getVersion.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the single-argument initialize overload.
		/// </summary>
		static Delegate? cb_initialize_Landroid_content_Context_;
		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Initialize_Landroid_content_Context_);
			return cb_initialize_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side entry for initialize(Context): converts the Context and calls the managed
		/// Initialize, so an override runs.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}

		/// <summary>
		/// Calls the Java initialize method that takes only a Context.
		/// </summary>
		[Register ("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context? p0)
		{
			const string __id = "initialize.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for initialize(Context, Class); PPLL_V means two reference arguments and no
		/// result.
		/// </summary>
		static Delegate? cb_initialize_Landroid_content_Context_Ljava_lang_Class_;
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_Class_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_Class_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Initialize_Landroid_content_Context_Ljava_lang_Class_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_Class_;
		}

		/// <summary>
		/// Converts the Context and the Class handle into managed wrappers, both borrowed, and
		/// calls the two-argument Initialize.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0, p1);
		}

		/// <summary>
		/// The Java method is generic, with T bound to Service; the managed parameter is a plain
		/// Class, so the bound is not checked on the C# side.
		/// </summary>
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/Class;)V", "GetInitialize_Landroid_content_Context_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.app.Service"})]
		public virtual unsafe void Initialize (global::Android.Content.Context? p0, global::Java.Lang.Class? p1)
		{
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/Class;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Class wrapper is passed by its existing handle, with a null Class becoming a
				// Java null, just like the Context.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// p1 is also a Java-backed wrapper, so it is kept alive as well; only the
				// reference-typed parameters need this.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for isPushTurnedOn, a boolean query on a single Context.
		/// </summary>
		static Delegate? cb_isPushTurnedOn_Landroid_content_Context_;
		static Delegate GetIsPushTurnedOn_Landroid_content_Context_Handler ()
		{
			if (cb_isPushTurnedOn_Landroid_content_Context_ == null)
				cb_isPushTurnedOn_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPushTurnedOn_Landroid_content_Context_);
			return cb_isPushTurnedOn_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side entry for isPushTurnedOn: converts the Context and returns the managed
		/// IsPushTurnedOn result to Java.
		/// </summary>
		static bool n_IsPushTurnedOn_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPushTurnedOn (p0);
			return __ret;
		}

		/// <summary>
		/// Calls Java isPushTurnedOn and returns its boolean result as it is.
		/// </summary>
		[Register ("isPushTurnedOn", "(Landroid/content/Context;)Z", "GetIsPushTurnedOn_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsPushTurnedOn (global::Android.Content.Context? p0)
		{
			const string __id = "isPushTurnedOn.(Landroid/content/Context;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for openNotification, a void call that takes a Context.
		/// </summary>
		static Delegate? cb_openNotification_Landroid_content_Context_;
		static Delegate GetOpenNotification_Landroid_content_Context_Handler ()
		{
			if (cb_openNotification_Landroid_content_Context_ == null)
				cb_openNotification_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenNotification_Landroid_content_Context_);
			return cb_openNotification_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Context and calls the managed OpenNotification, so a subclass override
		/// receives calls made from Java.
		/// </summary>
		static void n_OpenNotification_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenNotification (p0);
		}

		/// <summary>
		/// Calls Java openNotification for the given Context; nothing is returned.
		/// </summary>
		[Register ("openNotification", "(Landroid/content/Context;)V", "GetOpenNotification_Landroid_content_Context_Handler")]
		public virtual unsafe void OpenNotification (global::Android.Content.Context? p0)
		{
			const string __id = "openNotification.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for queryPushOnLine, another one-Context boolean query.
		/// </summary>
		static Delegate? cb_queryPushOnLine_Landroid_content_Context_;
		static Delegate GetQueryPushOnLine_Landroid_content_Context_Handler ()
		{
			if (cb_queryPushOnLine_Landroid_content_Context_ == null)
				cb_queryPushOnLine_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_QueryPushOnLine_Landroid_content_Context_);
			return cb_queryPushOnLine_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side entry for queryPushOnLine, returning the managed result as the JNI boolean.
		/// </summary>
		static bool n_QueryPushOnLine_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.QueryPushOnLine (p0);
			return __ret;
		}

		/// <summary>
		/// Calls Java queryPushOnLine and returns its boolean result.
		/// </summary>
		[Register ("queryPushOnLine", "(Landroid/content/Context;)Z", "GetQueryPushOnLine_Landroid_content_Context_Handler")]
		public virtual unsafe bool QueryPushOnLine (global::Android.Content.Context? p0)
		{
			const string __id = "queryPushOnLine.(Landroid/content/Context;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for queryTag; PPLL_I means two reference arguments and an int result.
		/// </summary>
		static Delegate? cb_queryTag_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetQueryTag_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_queryTag_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_queryTag_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_QueryTag_Landroid_content_Context_Ljava_lang_String_);
			return cb_queryTag_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Context and the string, then returns the managed QueryTag int to Java
		/// unchanged.
		/// </summary>
		static int n_QueryTag_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.QueryTag (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java queryTag with a Context and a string and returns the Java int as it is; no
		/// meaning of its values is decoded here.
		/// </summary>
		[Register ("queryTag", "(Landroid/content/Context;Ljava/lang/String;)I", "GetQueryTag_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe int QueryTag (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "queryTag.(Landroid/content/Context;Ljava/lang/String;)I";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the Java string made for p1 once the int has been read or the call has
				// thrown.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for registerPushIntentService; like the two-argument initialize, it takes a
		/// Context and a Class.
		/// </summary>
		static Delegate? cb_registerPushIntentService_Landroid_content_Context_Ljava_lang_Class_;
		static Delegate GetRegisterPushIntentService_Landroid_content_Context_Ljava_lang_Class_Handler ()
		{
			if (cb_registerPushIntentService_Landroid_content_Context_Ljava_lang_Class_ == null)
				cb_registerPushIntentService_Landroid_content_Context_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterPushIntentService_Landroid_content_Context_Ljava_lang_Class_);
			return cb_registerPushIntentService_Landroid_content_Context_Ljava_lang_Class_;
		}

		/// <summary>
		/// Converts both borrowed handles and calls the managed RegisterPushIntentService.
		/// </summary>
		static void n_RegisterPushIntentService_Landroid_content_Context_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPushIntentService (p0, p1);
		}

		/// <summary>
		/// The Java method is generic over a subtype of GTIntentService; the managed side takes any
		/// Class, so matching the bound is up to the caller.
		/// </summary>
		[Register ("registerPushIntentService", "(Landroid/content/Context;Ljava/lang/Class;)V", "GetRegisterPushIntentService_Landroid_content_Context_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.igexin.sdk.GTIntentService"})]
		public virtual unsafe void RegisterPushIntentService (global::Android.Content.Context? p0, global::Java.Lang.Class? p1)
		{
			const string __id = "registerPushIntentService.(Landroid/content/Context;Ljava/lang/Class;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Class argument is passed by its existing handle, like the Context; both are
				// kept alive in the finally below.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for sendApplinkFeedback, taking a Context and a string and returning a boolean.
		/// </summary>
		static Delegate? cb_sendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetSendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_sendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_sendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_);
			return cb_sendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for sendApplinkFeedback: converts its arguments and returns the managed
		/// result.
		/// </summary>
		static bool n_SendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendApplinkFeedback (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java sendApplinkFeedback with the string converted to a temporary Java string,
		/// then returns the boolean result.
		/// </summary>
		[Register ("sendApplinkFeedback", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetSendApplinkFeedback_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool SendApplinkFeedback (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "sendApplinkFeedback.(Landroid/content/Context;Ljava/lang/String;)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The temporary Java string is released here, after the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for sendFeedbackMessage; PPLLLI_Z means three reference arguments (the Context
		/// and two strings) and one int, with a boolean result.
		/// </summary>
		static Delegate? cb_sendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate GetSendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_sendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_sendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_Z) n_SendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I);
			return cb_sendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int p3 comes straight from JNI as a value and needs no conversion, unlike the three
		/// handles before it.
		/// </summary>
		static bool n_SendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the managed method in Java order: Context, first string, second
			// string, int.
			bool __ret = __this.SendFeedbackMessage (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Calls Java sendFeedbackMessage with a Context, two strings and an int, returning Java's
		/// boolean.
		/// </summary>
		[Register ("sendFeedbackMessage", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)Z", "GetSendFeedbackMessage_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe bool SendFeedbackMessage (global::Android.Content.Context? p0, string? p1, string? p2, int p3)
		{
			const string __id = "sendFeedbackMessage.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;I)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Four slots: index 0 for the Context, 1 and 2 for the two strings, 3 for the int.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The int is stored in the argument slot by value, so it needs no reference
				// handling and no KeepAlive.
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both temporary Java strings are released; p3 owns no reference and needs no
				// cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for sendMessage; PPLLL_Z covers the Context, the string and the byte array as
		/// three references.
		/// </summary>
		static Delegate? cb_sendMessage_Landroid_content_Context_Ljava_lang_String_arrayB;
		static Delegate GetSendMessage_Landroid_content_Context_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_sendMessage_Landroid_content_Context_Ljava_lang_String_arrayB == null)
				cb_sendMessage_Landroid_content_Context_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_SendMessage_Landroid_content_Context_Ljava_lang_String_arrayB);
			return cb_sendMessage_Landroid_content_Context_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java-side entry for sendMessage(Context, String, byte[]).
		/// </summary>
		static bool n_SendMessage_Landroid_content_Context_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed byte[], so the managed method
			// works on a copy, not on the Java array itself.
			byte[]? p2 = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SendMessage (p0, p1, p2);
			// After the managed call, changes made to the copy are written back into the caller's
			// Java array, so Java sees them as if it had used the array directly; it is skipped
			// when no managed array was made.
			if (p2 != null)
				Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		/// <summary>
		/// Calls Java sendMessage with a Context, a string and a byte payload and returns Java's
		/// boolean result.
		/// </summary>
		[Register ("sendMessage", "(Landroid/content/Context;Ljava/lang/String;[B)Z", "GetSendMessage_Landroid_content_Context_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe bool SendMessage (global::Android.Content.Context? p0, string? p1, byte[]? p2)
		{
			const string __id = "sendMessage.(Landroid/content/Context;Ljava/lang/String;[B)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// NewArray makes a Java byte array holding a copy of p2; Java reads and writes that
			// array, not the managed one.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// The copy back and the release run only when a managed array was passed; for
				// example, a 3-byte p2 that Java changes in place ends with those 3 changed bytes
				// in p2 after the call.
				if (p2 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p0);
				// p2 is kept alive so the managed buffer is still there for the copy back, which
				// runs in this same finally block.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate for setBadgeNum; PPLI_Z means one Context reference, one int and a boolean
		/// result.
		/// </summary>
		static Delegate? cb_setBadgeNum_Landroid_content_Context_I;
		static Delegate GetSetBadgeNum_Landroid_content_Context_IHandler ()
		{
			if (cb_setBadgeNum_Landroid_content_Context_I == null)
				cb_setBadgeNum_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetBadgeNum_Landroid_content_Context_I);
			return cb_setBadgeNum_Landroid_content_Context_I;
		}

		/// <summary>
		/// The badge count arrives as a plain int; only the Context needs converting before the
		/// managed SetBadgeNum runs.
		/// </summary>
		static bool n_SetBadgeNum_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetBadgeNum (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Passes the Context and the int to Java setBadgeNum and returns its boolean result; the
		/// int is not range-checked here.
		/// </summary>
		[Register ("setBadgeNum", "(Landroid/content/Context;I)Z", "GetSetBadgeNum_Landroid_content_Context_IHandler")]
		public virtual unsafe bool SetBadgeNum (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "setBadgeNum.(Landroid/content/Context;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setDebugLogger, taking a Context and a logger interface reference.
		/// </summary>
		static Delegate? cb_setDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_;
		static Delegate GetSetDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_Handler ()
		{
			if (cb_setDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_ == null)
				cb_setDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_);
			return cb_setDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_;
		}

		/// <summary>
		/// Converts the logger handle to the managed IUserLoggerInterface wrapper before calling
		/// the managed SetDebugLogger.
		/// </summary>
		static void n_SetDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Igexin.Sdk.IUserLoggerInterface? p1 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IUserLoggerInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDebugLogger (p0, p1);
		}

		/// <summary>
		/// Calls Java setDebugLogger with a Context and a logger object.
		/// </summary>
		[Register ("setDebugLogger", "(Landroid/content/Context;Lcom/igexin/sdk/IUserLoggerInterface;)V", "GetSetDebugLogger_Landroid_content_Context_Lcom_igexin_sdk_IUserLoggerInterface_Handler")]
		public virtual unsafe void SetDebugLogger (global::Android.Content.Context? p0, global::Com.Igexin.Sdk.IUserLoggerInterface? p1)
		{
			const string __id = "setDebugLogger.(Landroid/content/Context;Lcom/igexin/sdk/IUserLoggerInterface;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The logger is cast to Java.Lang.Object to get its handle; a logger object that
				// does not derive from Java.Lang.Object makes this cast throw InvalidCastException
				// before the Java call is made.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				// The logger wrapper is kept alive until the call returns, for the same reason as
				// the Context.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for setGuardOptions; PPLZZ_Z means a Context reference, two booleans and a
		/// boolean result.
		/// </summary>
		static Delegate? cb_setGuardOptions_Landroid_content_Context_ZZ;
		static Delegate GetSetGuardOptions_Landroid_content_Context_ZZHandler ()
		{
			if (cb_setGuardOptions_Landroid_content_Context_ZZ == null)
				cb_setGuardOptions_Landroid_content_Context_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_Z) n_SetGuardOptions_Landroid_content_Context_ZZ);
			return cb_setGuardOptions_Landroid_content_Context_ZZ;
		}

		/// <summary>
		/// Both booleans arrive as values, so only the Context needs converting.
		/// </summary>
		static bool n_SetGuardOptions_Landroid_content_Context_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetGuardOptions (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Calls Java setGuardOptions with a Context and two booleans and returns Java's boolean
		/// result.
		/// </summary>
		[Register ("setGuardOptions", "(Landroid/content/Context;ZZ)Z", "GetSetGuardOptions_Landroid_content_Context_ZZHandler")]
		public virtual unsafe bool SetGuardOptions (global::Android.Content.Context? p0, bool p1, bool p2)
		{
			const string __id = "setGuardOptions.(Landroid/content/Context;ZZ)Z";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The booleans are stored in the argument slots in order, p1 then p2; swapping
				// them would swap their meaning on the Java side, since both have the same JNI
				// type.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setHeartbeatInterval, with a Context and an int.
		/// </summary>
		static Delegate? cb_setHeartbeatInterval_Landroid_content_Context_I;
		static Delegate GetSetHeartbeatInterval_Landroid_content_Context_IHandler ()
		{
			if (cb_setHeartbeatInterval_Landroid_content_Context_I == null)
				cb_setHeartbeatInterval_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetHeartbeatInterval_Landroid_content_Context_I);
			return cb_setHeartbeatInterval_Landroid_content_Context_I;
		}

		/// <summary>
		/// Converts the Context; the int interval is passed to the managed method unchanged.
		/// </summary>
		static bool n_SetHeartbeatInterval_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetHeartbeatInterval (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Passes the int to Java setHeartbeatInterval as it is; no unit or range is checked here,
		/// and the boolean result comes straight from Java.
		/// </summary>
		[Register ("setHeartbeatInterval", "(Landroid/content/Context;I)Z", "GetSetHeartbeatInterval_Landroid_content_Context_IHandler")]
		public virtual unsafe bool SetHeartbeatInterval (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "setHeartbeatInterval.(Landroid/content/Context;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setHwBadgeNum, another Context plus int setter with a boolean result.
		/// </summary>
		static Delegate? cb_setHwBadgeNum_Landroid_content_Context_I;
		static Delegate GetSetHwBadgeNum_Landroid_content_Context_IHandler ()
		{
			if (cb_setHwBadgeNum_Landroid_content_Context_I == null)
				cb_setHwBadgeNum_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetHwBadgeNum_Landroid_content_Context_I);
			return cb_setHwBadgeNum_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java-side entry for setHwBadgeNum; only the Context handle needs converting.
		/// </summary>
		static bool n_SetHwBadgeNum_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetHwBadgeNum (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java setHwBadgeNum with the Context and the int count and returns its boolean
		/// result.
		/// </summary>
		[Register ("setHwBadgeNum", "(Landroid/content/Context;I)Z", "GetSetHwBadgeNum_Landroid_content_Context_IHandler")]
		public virtual unsafe bool SetHwBadgeNum (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "setHwBadgeNum.(Landroid/content/Context;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setNotificationIcon; PPLLL_Z covers the Context and two string references.
		/// </summary>
		static Delegate? cb_setNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_SetNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_setNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Context and both strings before calling the managed SetNotificationIcon.
		/// </summary>
		static bool n_SetNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetNotificationIcon (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Calls Java setNotificationIcon with two strings converted into temporary Java strings,
		/// and returns the boolean result.
		/// </summary>
		[Register ("setNotificationIcon", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "GetSetNotificationIcon_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetNotificationIcon (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			const string __id = "setNotificationIcon.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both temporary strings are released whether or not the Java call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setOPPOBadgeNum, with the same Context plus int shape as the other badge
		/// setters.
		/// </summary>
		static Delegate? cb_setOPPOBadgeNum_Landroid_content_Context_I;
		static Delegate GetSetOPPOBadgeNum_Landroid_content_Context_IHandler ()
		{
			if (cb_setOPPOBadgeNum_Landroid_content_Context_I == null)
				cb_setOPPOBadgeNum_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetOPPOBadgeNum_Landroid_content_Context_I);
			return cb_setOPPOBadgeNum_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java-side entry for setOPPOBadgeNum; it returns the managed boolean to Java.
		/// </summary>
		static bool n_SetOPPOBadgeNum_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetOPPOBadgeNum (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java setOPPOBadgeNum with the Context and an int and returns its boolean result.
		/// </summary>
		[Register ("setOPPOBadgeNum", "(Landroid/content/Context;I)Z", "GetSetOPPOBadgeNum_Landroid_content_Context_IHandler")]
		public virtual unsafe bool SetOPPOBadgeNum (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "setOPPOBadgeNum.(Landroid/content/Context;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setSilentTime; PPLII_Z means a Context reference, two ints and a boolean
		/// result.
		/// </summary>
		static Delegate? cb_setSilentTime_Landroid_content_Context_II;
		static Delegate GetSetSilentTime_Landroid_content_Context_IIHandler ()
		{
			if (cb_setSilentTime_Landroid_content_Context_II == null)
				cb_setSilentTime_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_Z) n_SetSilentTime_Landroid_content_Context_II);
			return cb_setSilentTime_Landroid_content_Context_II;
		}

		/// <summary>
		/// Both ints come from JNI as values and go to the managed SetSilentTime in the same order.
		/// </summary>
		static bool n_SetSilentTime_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSilentTime (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Calls Java setSilentTime with two ints; the wrapper does not check how the two values
		/// relate to each other, and Java's boolean reply is returned.
		/// </summary>
		[Register ("setSilentTime", "(Landroid/content/Context;II)Z", "GetSetSilentTime_Landroid_content_Context_IIHandler")]
		public virtual unsafe bool SetSilentTime (global::Android.Content.Context? p0, int p1, int p2)
		{
			const string __id = "setSilentTime.(Landroid/content/Context;II)Z";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// The ints fill slots 1 and 2 in order; for example, p1 = 22 and p2 = 8 reach Java
				// as the first and second int exactly as given.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setSocketTimeout, with a Context and an int.
		/// </summary>
		static Delegate? cb_setSocketTimeout_Landroid_content_Context_I;
		static Delegate GetSetSocketTimeout_Landroid_content_Context_IHandler ()
		{
			if (cb_setSocketTimeout_Landroid_content_Context_I == null)
				cb_setSocketTimeout_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetSocketTimeout_Landroid_content_Context_I);
			return cb_setSocketTimeout_Landroid_content_Context_I;
		}

		/// <summary>
		/// Converts the Context and passes the int timeout through to the managed SetSocketTimeout.
		/// </summary>
		static bool n_SetSocketTimeout_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSocketTimeout (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java setSocketTimeout with the int as given and returns the boolean result.
		/// </summary>
		[Register ("setSocketTimeout", "(Landroid/content/Context;I)Z", "GetSetSocketTimeout_Landroid_content_Context_IHandler")]
		public virtual unsafe bool SetSocketTimeout (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "setSocketTimeout.(Landroid/content/Context;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for setTag; PPLLL_I covers the Context, the Tag array and the string, with an
		/// int result.
		/// </summary>
		static Delegate? cb_setTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_;
		static Delegate GetSetTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_Handler ()
		{
			if (cb_setTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_ == null)
				cb_setTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_SetTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_);
			return cb_setTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setTag(Context, Tag[], String), returning the managed int to Java.
		/// </summary>
		static int n_SetTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed Tag[] of wrappers for the elements of the Java array; the
			// managed method receives this array, not the Java one.
			global::Com.Igexin.Sdk.Tag[]? p1 = (global::Com.Igexin.Sdk.Tag[]?) Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Igexin.Sdk.Tag));
			string? p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetTag (p0, p1, p2);
			// Element changes made by the managed method are written back into the caller's Java
			// array; this is skipped when no managed array was made.
			if (p1 != null)
				Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java setTag with a Tag array and a string and returns Java's int result.
		/// </summary>
		[Register ("setTag", "(Landroid/content/Context;[Lcom/igexin/sdk/Tag;Ljava/lang/String;)I", "GetSetTag_Landroid_content_Context_arrayLcom_igexin_sdk_Tag_Ljava_lang_String_Handler")]
		public virtual unsafe int SetTag (global::Android.Content.Context? p0, global::Com.Igexin.Sdk.Tag[]? p1, string? p2)
		{
			const string __id = "setTag.(Landroid/content/Context;[Lcom/igexin/sdk/Tag;Ljava/lang/String;)I";
			// NewArray makes a Java array of Tag references from p1; Java works on that array.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// After the call, element changes made by Java are copied back into p1 and the
				// temporary array is released; this happens only when a managed array was passed.
				if (p1 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// The temporary string for p2 is released separately, whether or not an array was
				// passed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				// p1 is kept alive so its elements stay reachable until the copy back above has
				// finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for setSelvabexAppBadgeNum, with a Context plus int shape.
		/// </summary>
		static Delegate? cb_setSelvabexAppBadgeNum_Landroid_content_Context_I;
		static Delegate GetSetSelvabexAppBadgeNum_Landroid_content_Context_IHandler ()
		{
			if (cb_setSelvabexAppBadgeNum_Landroid_content_Context_I == null)
				cb_setSelvabexAppBadgeNum_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetSelvabexAppBadgeNum_Landroid_content_Context_I);
			return cb_setSelvabexAppBadgeNum_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java-side entry for setSelvabexAppBadgeNum; only the Context handle is converted.
		/// </summary>
		static bool n_SetSelvabexAppBadgeNum_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSelvabexAppBadgeNum (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Calls Java setSelvabexAppBadgeNum with the Context and an int and returns its boolean
		/// result.
		/// </summary>
		[Register ("setSelvabexAppBadgeNum", "(Landroid/content/Context;I)Z", "GetSetSelvabexAppBadgeNum_Landroid_content_Context_IHandler")]
		public virtual unsafe bool SetSelvabexAppBadgeNum (global::Android.Content.Context? p0, int p1)
		{
			const string __id = "setSelvabexAppBadgeNum.(Landroid/content/Context;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for turnOffPush, a void call with a single Context.
		/// </summary>
		static Delegate? cb_turnOffPush_Landroid_content_Context_;
		static Delegate GetTurnOffPush_Landroid_content_Context_Handler ()
		{
			if (cb_turnOffPush_Landroid_content_Context_ == null)
				cb_turnOffPush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOffPush_Landroid_content_Context_);
			return cb_turnOffPush_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Context and calls the managed TurnOffPush.
		/// </summary>
		static void n_TurnOffPush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TurnOffPush (p0);
		}

		/// <summary>
		/// Calls Java turnOffPush; nothing is returned, so its effect can only be checked through
		/// another call such as IsPushTurnedOn.
		/// </summary>
		[Register ("turnOffPush", "(Landroid/content/Context;)V", "GetTurnOffPush_Landroid_content_Context_Handler")]
		public virtual unsafe void TurnOffPush (global::Android.Content.Context? p0)
		{
			const string __id = "turnOffPush.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for turnOnPush, with the same shape as turnOffPush.
		/// </summary>
		static Delegate? cb_turnOnPush_Landroid_content_Context_;
		static Delegate GetTurnOnPush_Landroid_content_Context_Handler ()
		{
			if (cb_turnOnPush_Landroid_content_Context_ == null)
				cb_turnOnPush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOnPush_Landroid_content_Context_);
			return cb_turnOnPush_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Context and calls the managed TurnOnPush.
		/// </summary>
		static void n_TurnOnPush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TurnOnPush (p0);
		}

		/// <summary>
		/// Calls Java turnOnPush for the given Context; no value is returned.
		/// </summary>
		[Register ("turnOnPush", "(Landroid/content/Context;)V", "GetTurnOnPush_Landroid_content_Context_Handler")]
		public virtual unsafe void TurnOnPush (global::Android.Content.Context? p0)
		{
			const string __id = "turnOnPush.(Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the three-argument unBindAlias; PPLLZ_Z means Context and string
		/// references, one boolean, and a boolean result.
		/// </summary>
		static Delegate? cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_Z;
		static Delegate GetUnBindAlias_Landroid_content_Context_Ljava_lang_String_ZHandler ()
		{
			if (cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_Z == null)
				cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_Z) n_UnBindAlias_Landroid_content_Context_Ljava_lang_String_Z);
			return cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean p2 comes as a value while p1 is a borrowed string handle, so only p0 and p1
		/// are converted.
		/// </summary>
		static bool n_UnBindAlias_Landroid_content_Context_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UnBindAlias (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Calls Java unBindAlias with a Context, a string and a boolean flag and returns Java's
		/// boolean.
		/// </summary>
		[Register ("unBindAlias", "(Landroid/content/Context;Ljava/lang/String;Z)Z", "GetUnBindAlias_Landroid_content_Context_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool UnBindAlias (global::Android.Content.Context? p0, string? p1, bool p2)
		{
			const string __id = "unBindAlias.(Landroid/content/Context;Ljava/lang/String;Z)Z";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// The flag goes in slot 2 by value; only the string in slot 1 needs a temporary
				// Java reference.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the four-argument unBindAlias; PPLLZL_Z puts the boolean between the two
		/// string references, matching the Java parameter order.
		/// </summary>
		static Delegate? cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_;
		static Delegate GetUnBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_Handler ()
		{
			if (cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_ == null)
				cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZL_Z) n_UnBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_);
			return cb_unBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_;
		}

		/// <summary>
		/// The JNI arguments follow the Java order Context, string, boolean, string; p3 is
		/// converted from native_p3 after p1.
		/// </summary>
		static bool n_UnBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Igexin.Sdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UnBindAlias (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Overload of UnBindAlias that adds a second string after the boolean; Java chooses it by
		/// the full signature in __id.
		/// </summary>
		[Register ("unBindAlias", "(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;)Z", "GetUnBindAlias_Landroid_content_Context_Ljava_lang_String_ZLjava_lang_String_Handler")]
		public virtual unsafe bool UnBindAlias (global::Android.Content.Context? p0, string? p1, bool p2, string? p3)
		{
			const string __id = "unBindAlias.(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;)Z";
			// Temporary Java strings are made for p1 and p3 only; p2 is a value and needs none.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both temporary strings are released in the finally block, so they are freed even
				// if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
			}
		}
	}
}
