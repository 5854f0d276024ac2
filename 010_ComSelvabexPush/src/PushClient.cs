/*
 * Wraps the Java class com/selvabex/push/PushClient for managed code, and lets managed subclasses
 * override its members when Java calls them. Calls from managed code go through _members: each
 * property or method puts its arguments into a stackalloc'd JniArgumentValue array, invokes the
 * Java method by its name and JNI signature, and turns any returned local reference into a managed
 * string, list or object. Calls from Java go through the Get...Handler methods named in each
 * Register attribute. Each handler lazily builds and caches a delegate to a static n_ function,
 * which finds the managed peer for Java's this pointer and calls the virtual member on it.
 * Instances come from the static GetInstance(Context) or from the protected handle constructor.
 */
using Android.Runtime;
using Java.Interop;

using System;
using System.Collections.Generic;

namespace Com.Selvabex.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']"
	[global::Android.Runtime.Register ("com/selvabex/push/PushClient", DoNotGenerateAcw=true)]
	public partial class PushClient : global::Java.Lang.Object {

		/// <summary>
		/// The Register attribute ties this constant to the Java field DEFAULT_REQUEST_ID. Because
		/// it is a C# const, its value is copied into calling assemblies when they compile, so
		/// callers must be rebuilt if the value changes.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_REQUEST_ID")]
		public const string DefaultRequestId = (string) "1";
		/// <summary>
		/// Every member of the class shares this one lookup object. It finds Java methods by
		/// "name.signature" keys, so each key string below must match the Java method name and JNI
		/// signature exactly, or the lookup fails when that call runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/PushClient", typeof (PushClient));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members; new hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the base Java.Lang.Object code use this class's
		/// method table instead of the base class's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that this wrapper is bound to, taken from the same
		/// _members as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for, which is PushClient.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference or leaves it to the caller. No public constructor is declared, so callers get
		/// instances from GetInstance, or the runtime builds wrappers here for objects that come
		/// from Java.
		/// </summary>
		protected PushClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAlias path; it stays null until
		/// GetGetAliasHandler first runs.
		/// </summary>
		static Delegate? cb_getAlias;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Alias names this method as the connector that the runtime uses
		/// when Java must call a managed override. The first call creates the delegate and later
		/// calls return the cached one.
		/// </summary>
		static Delegate GetGetAliasHandler ()
		{
			if (cb_getAlias is null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlias);
			return cb_getAlias;

			// Java calls this with its own this reference. DoNotTransfer leaves that reference
			// owned by Java. The virtual Alias getter then runs, so a managed override supplies
			// the value, and the result goes back to Java as a newly created Java string.
			static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Alias);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Alias reads Java's getAlias through a virtual call on this object.
		/// </summary>
		public virtual unsafe string? Alias {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getAlias' and count(parameter)=0]"
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
			get {
				try {
					// With no arguments, null is passed in place of an argument array.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAlias.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets GetString take over the returned local reference and
					// release it after copying the text. The ! only silences the nullable warning,
					// and a null Java string still comes back as null.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed isSupport path, built on first use by
		/// GetIsSupportHandler.
		/// </summary>
		static Delegate? cb_isSupport;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-then-reuse pattern as GetGetAliasHandler, here with a delegate shape
		/// that returns a boolean.
		/// </summary>
		static Delegate GetIsSupportHandler ()
		{
			if (cb_isSupport is null)
				cb_isSupport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSupport);
			return cb_isSupport;

			// Finds the managed peer without taking ownership of Java's reference and returns its
			// IsSupport value, which runs any managed override.
			static bool n_IsSupport (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsSupport;
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// IsSupport maps the Java isSupport()Z method.
		/// </summary>
		public virtual unsafe bool IsSupport {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='isSupport' and count(parameter)=0]"
			[Register ("isSupport", "()Z", "GetIsSupportHandler")]
			get {
				try {
					// A JNI boolean comes back by value, so no reference has to be released,
					// unlike the string getters.
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSupport.()Z", this, null);
					return __result;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getRegId path.
		/// </summary>
		static Delegate? cb_getRegId;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request, then reused for later registrations.
		/// </summary>
		static Delegate GetGetRegIdHandler ()
		{
			if (cb_getRegId is null)
				cb_getRegId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegId);
			return cb_getRegId;

			// Dispatches Java's getRegId to the managed RegId property and returns the result to
			// Java as a new Java string.
			static IntPtr n_GetRegId (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.RegId);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// RegId follows the same pattern as Alias: a virtual Java call, then conversion of the
		/// returned local reference.
		/// </summary>
		public virtual unsafe string? RegId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getRegId' and count(parameter)=0]"
			[Register ("getRegId", "()Ljava/lang/String;", "GetGetRegIdHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRegId.()Ljava/lang/String;", this, null);
					// The returned local reference is taken over and released by GetString, and a
					// null Java result stays null.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getTopics path.
		/// </summary>
		static Delegate? cb_getTopics;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetTopicsHandler ()
		{
			if (cb_getTopics is null)
				cb_getTopics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTopics);
			return cb_getTopics;

			// Reads the managed Topics value and converts it, through
			// JavaList<string>.ToLocalJniHandle, into a local reference to a java.util.List that
			// Java can receive.
			static IntPtr n_GetTopics (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Topics);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Topics maps Java's getTopics, which returns java.util.List, onto a nullable
		/// IList&lt;string&gt;.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? Topics {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getTopics' and count(parameter)=0]"
			[Register ("getTopics", "()Ljava/util/List;", "GetGetTopicsHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopics.()Ljava/util/List;", this, null);
					// FromJniHandle takes over the returned local reference (TransferLocalRef) and
					// gives the list back as an IList<string>.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getVersion path.
		/// </summary>
		static Delegate? cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and keeps it in cb_getVersion for later calls.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion is null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;

			// Dispatches Java's getVersion to the managed Version property and returns its value
			// as a new Java string.
			static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Version);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Version maps Java's getVersion()Ljava/lang/String; and follows the same conversion steps
		/// as Alias and RegId.
		/// </summary>
		public virtual unsafe string? Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null);
					// GetString takes over the local reference, so no separate release step is
					// needed here.
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed bindAlias path. The long name encodes the Java
		/// parameter types so it stays distinct from other overloads.
		/// </summary>
		static Delegate? cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BindAlias's Register attribute; it creates the delegate once and then
		/// reuses it.
		/// </summary>
		static Delegate GetBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ is null)
				cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;

			// Converts both Java arguments without taking ownership: the string is copied into a
			// managed string, and the listener is looked up as its managed peer. It then calls the
			// virtual BindAlias, so a managed override receives managed values.
			static void n_BindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Selvabex.Push.IPushActionListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.BindAlias (p0, p1);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='bindAlias' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[Register ("bindAlias", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void BindAlias (string? p0, global::Com.Selvabex.Push.IPushActionListener? p1)
		{
			// The Java string is created before try so that finally can always delete it,
			// including when the Java call throws. NewString yields a local reference that this
			// method owns.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument order matches the JNI signature: the string goes in slot 0 and the
				// listener in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null listener is passed as a zero handle, which Java receives as null.
				// Otherwise the listener must be a Java.Lang.Object, because the cast would fail
				// for any other implementation.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bindAlias.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", this, __args);
			} finally {
				// Deleting the local reference right away keeps repeated calls from filling the
				// thread's local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				// Only the listener's raw handle went into the argument array, so KeepAlive keeps
				// its managed wrapper reachable until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed checkManifest path.
		/// </summary>
		static Delegate? cb_checkManifest;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for a method that takes no arguments and returns
		/// nothing.
		/// </summary>
		static Delegate GetCheckManifestHandler ()
		{
			if (cb_checkManifest is null)
				cb_checkManifest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckManifest);
			return cb_checkManifest;

			// Finds the managed peer and calls its virtual CheckManifest, so Java reaches any
			// managed override.
			static void n_CheckManifest (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.CheckManifest ();
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='checkManifest' and count(parameter)=0]"
		[Register ("checkManifest", "()V", "GetCheckManifestHandler")]
		public virtual unsafe void CheckManifest ()
		{
			try {
				// Makes a virtual Java call with no arguments and nothing to convert or release
				// afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("checkManifest.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed delTopic path.
		/// </summary>
		static Delegate? cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DelTopic; it creates the delegate on first use.
		/// </summary>
		static Delegate GetDelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ is null)
				cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;

			// Converts the Java string and listener without taking ownership of them, then
			// dispatches to the virtual DelTopic.
			static void n_DelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Selvabex.Push.IPushActionListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.DelTopic (p0, p1);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='delTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[Register ("delTopic", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetDelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void DelTopic (string? p0, global::Com.Selvabex.Push.IPushActionListener? p1)
		{
			// Same ownership rules as BindAlias: this method creates the Java string and must
			// delete it in finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null listener becomes a Java null, and a non-null listener must be a
				// Java.Lang.Object for the cast to succeed.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("delTopic.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", this, __args);
			} finally {
				// Frees the string's local reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the listener wrapper reachable while Java might still be using its handle
				// during the call.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/selvabex/push/PushClient;", "")]
		public static unsafe global::Com.Selvabex.Push.PushClient? GetInstance (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static methods are resolved through StaticMethods, and the key holds the name
				// and JNI signature just as the instance calls do.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/selvabex/push/PushClient;", __args);
				// Takes over the returned local reference and either finds the existing managed
				// peer or wraps the object. It returns null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper alive until the static call has finished using its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed initialize path.
		/// </summary>
		static Delegate? cb_initialize;
#pragma warning disable 0169
		/// <summary>
		/// Builds the initialize delegate once and then returns the cached copy.
		/// </summary>
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize is null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Initialize);
			return cb_initialize;

			// Forwards Java's initialize call to the managed peer's virtual Initialize.
			static void n_Initialize (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Initialize ();
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			try {
				// No arguments are passed and no result comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setSystemModel path. The _Z suffix is the JNI
		/// code for its boolean parameter.
		/// </summary>
		static Delegate? cb_setSystemModel_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate whose shape takes a boolean argument and returns nothing.
		/// </summary>
		static Delegate GetSetSystemModel_ZHandler ()
		{
			if (cb_setSystemModel_Z is null)
				cb_setSystemModel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSystemModel_Z);
			return cb_setSystemModel_Z;

			// The boolean arrives by value, so unlike the reference arguments elsewhere it needs
			// no lookup before SetSystemModel is called.
			static void n_SetSystemModel_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetSystemModel (p0);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='setSystemModel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSystemModel", "(Z)V", "GetSetSystemModel_ZHandler")]
		public virtual unsafe void SetSystemModel (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is stored directly in the argument slot, so there is no reference to
				// create, free or keep alive.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSystemModel.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setTopic path.
		/// </summary>
		static Delegate? cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetTopic; it is created once and then reused.
		/// </summary>
		static Delegate GetSetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ is null)
				cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;

			// Copies the Java string, finds the listener's managed peer without taking ownership,
			// and calls the virtual SetTopic.
			static void n_SetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Selvabex.Push.IPushActionListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetTopic (p0, p1);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='setTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[Register ("setTopic", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetSetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void SetTopic (string? p0, global::Com.Selvabex.Push.IPushActionListener? p1)
		{
			// The Java string is created outside try so that finally can always delete it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null listener is passed as a Java null, and non-null listeners are passed by
				// their Java handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTopic.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", this, __args);
			} finally {
				// Releases the local string reference and keeps the listener wrapper reachable
				// until the call returns.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed turnOffPush path, which has only a listener
		/// parameter.
		/// </summary>
		static Delegate? cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for a method that takes one reference argument and returns
		/// nothing.
		/// </summary>
		static Delegate GetTurnOffPush_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_ is null)
				cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOffPush_Lcom_selvabex_push_IPushActionListener_);
			return cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_;

			// Looks up the listener's managed peer (null stays null) and calls the virtual
			// TurnOffPush.
			static void n_TurnOffPush_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Selvabex.Push.IPushActionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.TurnOffPush (p0);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='turnOffPush' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.IPushActionListener']]"
		[Register ("turnOffPush", "(Lcom/selvabex/push/IPushActionListener;)V", "GetTurnOffPush_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void TurnOffPush (global::Com.Selvabex.Push.IPushActionListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the listener is passed, so no string reference needs to be freed
				// afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("turnOffPush.(Lcom/selvabex/push/IPushActionListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until Java has returned from turnOffPush.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed turnOnPush path.
		/// </summary>
		static Delegate? cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the turnOffPush connector.
		/// </summary>
		static Delegate GetTurnOnPush_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_ is null)
				cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOnPush_Lcom_selvabex_push_IPushActionListener_);
			return cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_;

			// Converts the Java listener and dispatches to the virtual TurnOnPush on the managed
			// peer.
			static void n_TurnOnPush_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Selvabex.Push.IPushActionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.TurnOnPush (p0);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='turnOnPush' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.IPushActionListener']]"
		[Register ("turnOnPush", "(Lcom/selvabex/push/IPushActionListener;)V", "GetTurnOnPush_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void TurnOnPush (global::Com.Selvabex.Push.IPushActionListener? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle, and any other listener must be a
				// Java.Lang.Object for the cast.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("turnOnPush.(Lcom/selvabex/push/IPushActionListener;)V", this, __args);
			} finally {
				// Keeps the listener alive for the whole Java call, because Java holds only its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed unBindAlias path.
		/// </summary>
		static Delegate? cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UnBindAlias; it creates the delegate on first use.
		/// </summary>
		static Delegate GetUnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ is null)
				cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;

			// Converts the Java string and listener without taking ownership, then calls the
			// virtual UnBindAlias.
			static void n_UnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Selvabex.Push.IPushActionListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.UnBindAlias (p0, p1);
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='unBindAlias' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[Register ("unBindAlias", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetUnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void UnBindAlias (string? p0, global::Com.Selvabex.Push.IPushActionListener? p1)
		{
			// Creates the local Java string that finally deletes, in the same order as BindAlias.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Slot 1 holds the listener handle, or zero when no listener is given.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unBindAlias.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", this, __args);
			} finally {
				// Deletes the local string reference and keeps the listener wrapper alive until
				// the Java call has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
