/*
 * Wraps a Java configuration object and its nested Builder so managed code can read and set
 * reporting options across JNI. Managed callers go one way: each property getter or Builder method
 * finds a Java method by a "name.signature" key in the static _members table for its class and
 * invokes it on this wrapper's Java object, then wraps any returned reference. Java callers go the
 * other way: each virtual member's Register attribute names a handler that lazily creates a
 * delegate to an n_ method, which finds the managed wrapper for the incoming reference and calls
 * the virtual member, so a managed subclass's override answers. A Config comes from DefaultConfig
 * or from a Builder's Build; each Builder setter returns a Builder wrapper so calls can be chained
 * before Build.
 */
using System ;

using Android.Runtime ;
using Java.Interop ;

namespace Com.Xiaomi.Clientreport.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']"
	[global::Android.Runtime.Register ("com/xiaomi/clientreport/data/Config", DoNotGenerateAcw=true)]
	public class Config : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/field[@name='DEFAULT_EVENT_ENCRYPTED']"
		[Register ("DEFAULT_EVENT_ENCRYPTED")]
		public const bool DefaultEventEncrypted = true;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/field[@name='DEFAULT_EVENT_UPLOAD_FREQUENCY']"
		[Register ("DEFAULT_EVENT_UPLOAD_FREQUENCY")]
		public const long DefaultEventUploadFrequency = 86400L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/field[@name='DEFAULT_EVENT_UPLOAD_SWITCH_OPEN']"
		[Register ("DEFAULT_EVENT_UPLOAD_SWITCH_OPEN")]
		public const bool DefaultEventUploadSwitchOpen = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/field[@name='DEFAULT_MAX_FILE_LENGTH']"
		[Register ("DEFAULT_MAX_FILE_LENGTH")]
		public const long DefaultMaxFileLength = 1048576L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/field[@name='DEFAULT_PERF_UPLOAD_FREQUENCY']"
		[Register ("DEFAULT_PERF_UPLOAD_FREQUENCY")]
		public const long DefaultPerfUploadFrequency = 86400L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/field[@name='DEFAULT_PERF_UPLOAD_SWITCH_OPEN']"
		[Register ("DEFAULT_PERF_UPLOAD_SWITCH_OPEN")]
		public const bool DefaultPerfUploadSwitchOpen = false;

		/// <summary>
		/// Per-class JNI member table shared by every Config instance: it holds the Java class
		/// reference and caches method IDs found by the "name.signature" keys used below, so each
		/// lookup happens once per key rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/xiaomi/clientreport/data/Config", typeof (Config));

		/// <summary>
		/// Raw JNI class handle taken from _members; new hides the inherited member of the same
		/// name, so code naming Config.class_ref gets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base object machinery, which uses it when
		/// dispatching calls for this instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MarshalMembers is false, so the values are ignored.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type the base type compares against to tell an instance of
		/// exactly this class from one of a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, read from the same _members table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MarshalMembers is false, so the values are ignored.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer says whether this
		/// wrapper takes over the given reference and must release it, or leaves ownership with the
		/// caller. Results of DefaultConfig and Build reach managed code through wrappers like
		/// this.
		/// </summary>
		protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getEventUploadFrequency; stays null until
		/// the handler below first runs, then is reused.
		/// </summary>
		static Delegate? cb_getEventUploadFrequency;
		/// <summary>
		/// Named in the getter's Register attribute. The _JniMarshal_PP_J cast fixes the native
		/// shape: two pointers in (JNI environment and this), a Java long (J) out.
		/// </summary>
		static Delegate GetGetEventUploadFrequencyHandler ()
		{
			// Once created, the same delegate is returned on every later request.
			if (cb_getEventUploadFrequency is not null)
				return cb_getEventUploadFrequency;
			// JNINativeWrapper.CreateDelegate wraps n_GetEventUploadFrequency with exception
			// handling for the JNI boundary, so a managed exception does not unwind through native
			// frames.
			cb_getEventUploadFrequency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEventUploadFrequency);
			return cb_getEventUploadFrequency;
		}

		/// <summary>
		/// Entry point Java reaches when it calls getEventUploadFrequency on an object whose class
		/// is a managed subclass; native__this is a reference Java still owns, hence DoNotTransfer.
		/// </summary>
		static long n_GetEventUploadFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Xiaomi.Clientreport.Data.Config __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so an override in a subclass supplies the value
			// Java receives.
			return __this.EventUploadFrequency;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='getEventUploadFrequency' and count(parameter)=0]"
		public virtual unsafe long EventUploadFrequency {
			// The third argument names GetGetEventUploadFrequencyHandler, linking this Java method
			// to the callback path above; "()J" is its JNI signature: no parameters, returns long.
			[Register ("getEventUploadFrequency", "()J", "GetGetEventUploadFrequencyHandler")]
			get {
				// Key is the Java method name plus its JNI signature, used to find and cache the
				// method ID on first call.
				const string __id = "getEventUploadFrequency.()J";
				try {
					// Invokes the Java getter on this object with no arguments (null argument
					// pointer) and returns its long unchanged; __id must match the Java name and
					// signature exactly or no method is found.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback caching as above for isEventEncrypted, with _JniMarshal_PP_Z marking a
		/// Java boolean (Z) result.
		/// </summary>
		static Delegate? cb_isEventEncrypted;
		static Delegate GetIsEventEncryptedHandler ()
		{
			if (cb_isEventEncrypted is not null)
				return cb_isEventEncrypted;
			cb_isEventEncrypted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEventEncrypted);
			return cb_isEventEncrypted;
		}

		static bool n_IsEventEncrypted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Xiaomi.Clientreport.Data.Config __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the possibly overridden managed property so Java sees the subclass's answer.
			return __this.IsEventEncrypted;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='isEventEncrypted' and count(parameter)=0]"
		public virtual unsafe bool IsEventEncrypted {
			[Register ("isEventEncrypted", "()Z", "GetIsEventEncryptedHandler")]
			get {
				const string __id = "isEventEncrypted.()Z";
				try {
					// Asks the Java object for its current value; the result does not come from
					// the DefaultEventEncrypted constant above.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isEventUploadSwitchOpen, built lazily on first handler request like
		/// the others.
		/// </summary>
		static Delegate? cb_isEventUploadSwitchOpen;
		static Delegate GetIsEventUploadSwitchOpenHandler ()
		{
			if (cb_isEventUploadSwitchOpen is not null)
				return cb_isEventUploadSwitchOpen;
			cb_isEventUploadSwitchOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEventUploadSwitchOpen);
			return cb_isEventUploadSwitchOpen;
		}

		static bool n_IsEventUploadSwitchOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Xiaomi.Clientreport.Data.Config __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEventUploadSwitchOpen;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='isEventUploadSwitchOpen' and count(parameter)=0]"
		public virtual unsafe bool IsEventUploadSwitchOpen {
			[Register ("isEventUploadSwitchOpen", "()Z", "GetIsEventUploadSwitchOpenHandler")]
			get {
				const string __id = "isEventUploadSwitchOpen.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isPerfUploadSwitchOpen; the delegate shape matches the event switch's
		/// since both take no parameters and return a Java boolean.
		/// </summary>
		static Delegate? cb_isPerfUploadSwitchOpen;
		static Delegate GetIsPerfUploadSwitchOpenHandler ()
		{
			if (cb_isPerfUploadSwitchOpen is not null)
				return cb_isPerfUploadSwitchOpen;
			cb_isPerfUploadSwitchOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPerfUploadSwitchOpen);
			return cb_isPerfUploadSwitchOpen;
		}

		static bool n_IsPerfUploadSwitchOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Xiaomi.Clientreport.Data.Config __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPerfUploadSwitchOpen;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='isPerfUploadSwitchOpen' and count(parameter)=0]"
		public virtual unsafe bool IsPerfUploadSwitchOpen {
			[Register ("isPerfUploadSwitchOpen", "()Z", "GetIsPerfUploadSwitchOpenHandler")]
			get {
				const string __id = "isPerfUploadSwitchOpen.()Z";
				try {
					// Queries the Java object on every access; nothing is cached on the managed
					// side.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getMaxFileLength, which returns a Java long like the frequency
		/// getters and so uses the same _JniMarshal_PP_J shape.
		/// </summary>
		static Delegate? cb_getMaxFileLength;
		static Delegate GetGetMaxFileLengthHandler ()
		{
			if (cb_getMaxFileLength is not null)
				return cb_getMaxFileLength;
			cb_getMaxFileLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxFileLength);
			return cb_getMaxFileLength;
		}

		static long n_GetMaxFileLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Xiaomi.Clientreport.Data.Config __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxFileLength;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='getMaxFileLength' and count(parameter)=0]"
		public virtual unsafe long MaxFileLength {
			[Register ("getMaxFileLength", "()J", "GetGetMaxFileLengthHandler")]
			get {
				const string __id = "getMaxFileLength.()J";
				try {
					// No range check is made here; whatever long Java returns is passed through.
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getPerfUploadFrequency.
		/// </summary>
		static Delegate? cb_getPerfUploadFrequency;
		static Delegate GetGetPerfUploadFrequencyHandler ()
		{
			if (cb_getPerfUploadFrequency is not null)
				return cb_getPerfUploadFrequency;
			cb_getPerfUploadFrequency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPerfUploadFrequency);
			return cb_getPerfUploadFrequency;
		}

		static long n_GetPerfUploadFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Xiaomi.Clientreport.Data.Config __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch again lets a managed override answer Java.
			return __this.PerfUploadFrequency;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='getPerfUploadFrequency' and count(parameter)=0]"
		public virtual unsafe long PerfUploadFrequency {
			[Register ("getPerfUploadFrequency", "()J", "GetGetPerfUploadFrequencyHandler")]
			get {
				const string __id = "getPerfUploadFrequency.()J";
				try {
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='defaultConfig' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("defaultConfig", "(Landroid/content/Context;)Lcom/xiaomi/clientreport/data/Config;", "")]
		public static unsafe global::Com.Xiaomi.Clientreport.Data.Config? DefaultConfig (global::Android.Content.Context? p0)
		{
			// Static method key: the Java method takes a Context and returns a Config, as the
			// signature spells out.
			const string __id = "defaultConfig.(Landroid/content/Context;)Lcom/xiaomi/clientreport/data/Config;";
			try {
				// One JNI argument slot allocated on the stack; it lives only for this call, so no
				// heap allocation or cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context becomes a null Java reference (IntPtr.Zero); otherwise its
				// existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static call, so no instance is passed; the class reference held by _members
				// identifies the target.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result gives a null Config.
				return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable until the Java call has returned, so the
				// handle passed in __args cannot be released by collection in the middle of the
				// call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/method[@name='getBuilder' and count(parameter)=0]"
		[Register ("getBuilder", "()Lcom/xiaomi/clientreport/data/Config$Builder;", "")]
		public static unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? GetBuilder ()
		{
			// Static, parameterless call; its Register attribute has an empty connector, so Java
			// never calls back into managed code for it.
			const string __id = "getBuilder.()Lcom/xiaomi/clientreport/data/Config$Builder;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned Builder reference, taking ownership of the local reference; a
				// null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/xiaomi/clientreport/data/Config$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder keeps its own member table keyed by the nested Java class name
			/// (Config$Builder), so its method IDs are looked up on that class and not on Config.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/xiaomi/clientreport/data/Config$Builder", typeof (Builder));

			/// <summary>
			/// Builder's JNI class handle; new hides the inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base machinery at Builder's table rather than Config's.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MarshalMembers is false, so the values are ignored.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type for Builder, used like Config's to tell exact Builder
			/// instances from managed subclasses.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MarshalMembers is false, so the values are ignored.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an already existing Java Builder, such as one returned from GetBuilder or from
			/// a setter; transfer decides who owns the reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/constructor[@name='Config.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor runs first with a zero handle; if a handle is nonetheless
				// set here, a Java object already backs this wrapper, and returning early avoids
				// creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing this.GetType() rather than typeof(Builder) makes a subclass create
					// an instance of its own Java class; "()V" selects the no-argument
					// constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// The new local reference is attached to this wrapper, which now owns it; this
					// must happen before the finishing step, which acts on this wrapper's handle.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction by running the Java no-argument constructor where the
					// start step did not already do so.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for build(Context); _JniMarshal_PPL_L means one object parameter (L)
			/// in and an object reference out.
			/// </summary>
			static Delegate? cb_build_Landroid_content_Context_;
			static Delegate GetBuild_Landroid_content_Context_Handler ()
			{
				if (cb_build_Landroid_content_Context_ is not null)
					return cb_build_Landroid_content_Context_;
				cb_build_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Build_Landroid_content_Context_);
				return cb_build_Landroid_content_Context_;
			}

			/// <summary>
			/// Java-side entry for build when the receiver is a managed subclass; both incoming
			/// references stay owned by Java (DoNotTransfer).
			/// </summary>
			static IntPtr n_Build_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Context argument is wrapped as a managed Context without taking ownership of
				// native_p0.
				global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Build so an override produces the Config; ToLocalJniHandle
				// turns the managed result into a fresh local reference Java can receive, or zero
				// for null.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Lcom/xiaomi/clientreport/data/Config;", "GetBuild_Landroid_content_Context_Handler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config? Build (global::Android.Content.Context? p0)
			{
				const string __id = "build.(Landroid/content/Context;)Lcom/xiaomi/clientreport/data/Config;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Context passes a null Java reference; a non-null one passes its
					// existing handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Virtual instance call on this Builder's Java object with the one argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned Config is wrapped as a Config, not a Builder; ownership of the
					// local reference passes to that wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the Context wrapper alive across the call so its handle stays valid.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Callback cache for setAESKey(String); same object-in, object-out shape as build.
			/// </summary>
			static Delegate? cb_setAESKey_Ljava_lang_String_;
			static Delegate GetSetAESKey_Ljava_lang_String_Handler ()
			{
				if (cb_setAESKey_Ljava_lang_String_ is not null)
					return cb_setAESKey_Ljava_lang_String_;
				cb_setAESKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAESKey_Ljava_lang_String_);
				return cb_setAESKey_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry for setAESKey: the incoming Java string is copied into a managed string
			/// before the virtual setter runs.
			/// </summary>
			static IntPtr n_SetAESKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer: the string reference belongs to Java's call, so it is read but
				// not deleted here.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAESKey (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='setAESKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAESKey", "(Ljava/lang/String;)Lcom/xiaomi/clientreport/data/Config$Builder;", "GetSetAESKey_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? SetAESKey (string? p0)
			{
				// Creates a Java string local reference from p0 before the call; a null p0 gives a
				// zero handle, passed on as a null Java String.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				const string __id = "setAESKey.(Ljava/lang/String;)Lcom/xiaomi/clientreport/data/Config$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Builder Java returns so calls can be chained on it.
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string's local reference even when the call throws, since this
					// method created it and nothing else frees it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Callback cache for setEventEncrypted(boolean); _JniMarshal_PPZ_L takes a Java
			/// boolean and returns an object reference.
			/// </summary>
			static Delegate? cb_setEventEncrypted_Z;
			static Delegate GetSetEventEncrypted_ZHandler ()
			{
				if (cb_setEventEncrypted_Z is not null)
					return cb_setEventEncrypted_Z;
				cb_setEventEncrypted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEventEncrypted_Z);
				return cb_setEventEncrypted_Z;
			}

			/// <summary>
			/// Java entry for setEventEncrypted: the boolean arrives as a plain value, so only the
			/// receiver needs wrapping.
			/// </summary>
			static IntPtr n_SetEventEncrypted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEventEncrypted (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='setEventEncrypted' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEventEncrypted", "(Z)Lcom/xiaomi/clientreport/data/Config$Builder;", "GetSetEventEncrypted_ZHandler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? SetEventEncrypted (bool p0)
			{
				const string __id = "setEventEncrypted.(Z)Lcom/xiaomi/clientreport/data/Config$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool needs no JNI reference, so unlike SetAESKey there is nothing to
					// release afterwards.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for setEventUploadFrequency(long), shape _JniMarshal_PPJ_L: a Java
			/// long in, an object out.
			/// </summary>
			static Delegate? cb_setEventUploadFrequency_J;
			static Delegate GetSetEventUploadFrequency_JHandler ()
			{
				if (cb_setEventUploadFrequency_J is not null)
					return cb_setEventUploadFrequency_J;
				cb_setEventUploadFrequency_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetEventUploadFrequency_J);
				return cb_setEventUploadFrequency_J;
			}

			/// <summary>
			/// Forwards Java's long to the virtual setter and returns a new local reference to the
			/// Builder it yields.
			/// </summary>
			static IntPtr n_SetEventUploadFrequency_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEventUploadFrequency (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='setEventUploadFrequency' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setEventUploadFrequency", "(J)Lcom/xiaomi/clientreport/data/Config$Builder;", "GetSetEventUploadFrequency_JHandler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? SetEventUploadFrequency (long p0)
			{
				const string __id = "setEventUploadFrequency.(J)Lcom/xiaomi/clientreport/data/Config$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is passed through as given; no range check happens on this side, so
					// zero or negative values reach Java unchanged.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for setEventUploadSwitchOpen(boolean).
			/// </summary>
			static Delegate? cb_setEventUploadSwitchOpen_Z;
			static Delegate GetSetEventUploadSwitchOpen_ZHandler ()
			{
				if (cb_setEventUploadSwitchOpen_Z is not null)
					return cb_setEventUploadSwitchOpen_Z;
				cb_setEventUploadSwitchOpen_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEventUploadSwitchOpen_Z);
				return cb_setEventUploadSwitchOpen_Z;
			}

			/// <summary>
			/// Java entry for the event switch setter; same flow as n_SetEventEncrypted_Z.
			/// </summary>
			static IntPtr n_SetEventUploadSwitchOpen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEventUploadSwitchOpen (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='setEventUploadSwitchOpen' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEventUploadSwitchOpen", "(Z)Lcom/xiaomi/clientreport/data/Config$Builder;", "GetSetEventUploadSwitchOpen_ZHandler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? SetEventUploadSwitchOpen (bool p0)
			{
				const string __id = "setEventUploadSwitchOpen.(Z)Lcom/xiaomi/clientreport/data/Config$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The result may be null if Java returns null, so chaining callers must allow
					// for that.
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for setMaxFileLength(long), same shape as the frequency setters.
			/// </summary>
			static Delegate? cb_setMaxFileLength_J;
			static Delegate GetSetMaxFileLength_JHandler ()
			{
				if (cb_setMaxFileLength_J is not null)
					return cb_setMaxFileLength_J;
				cb_setMaxFileLength_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetMaxFileLength_J);
				return cb_setMaxFileLength_J;
			}

			/// <summary>
			/// Java entry for setMaxFileLength; the long goes straight to the virtual setter.
			/// </summary>
			static IntPtr n_SetMaxFileLength_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetMaxFileLength (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='setMaxFileLength' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMaxFileLength", "(J)Lcom/xiaomi/clientreport/data/Config$Builder;", "GetSetMaxFileLength_JHandler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? SetMaxFileLength (long p0)
			{
				const string __id = "setMaxFileLength.(J)Lcom/xiaomi/clientreport/data/Config$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The length is forwarded as given, with no check against DefaultMaxFileLength
					// or any other bound.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for setPerfUploadFrequency(long).
			/// </summary>
			static Delegate? cb_setPerfUploadFrequency_J;
			static Delegate GetSetPerfUploadFrequency_JHandler ()
			{
				if (cb_setPerfUploadFrequency_J is not null)
					return cb_setPerfUploadFrequency_J;
				cb_setPerfUploadFrequency_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetPerfUploadFrequency_J);
				return cb_setPerfUploadFrequency_J;
			}

			/// <summary>
			/// Java entry for the perf frequency setter.
			/// </summary>
			static IntPtr n_SetPerfUploadFrequency_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPerfUploadFrequency (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='setPerfUploadFrequency' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setPerfUploadFrequency", "(J)Lcom/xiaomi/clientreport/data/Config$Builder;", "GetSetPerfUploadFrequency_JHandler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? SetPerfUploadFrequency (long p0)
			{
				const string __id = "setPerfUploadFrequency.(J)Lcom/xiaomi/clientreport/data/Config$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the long into the single argument slot.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback cache for setPerfUploadSwitchOpen(boolean), the last Builder callback.
			/// </summary>
			static Delegate? cb_setPerfUploadSwitchOpen_Z;
			static Delegate GetSetPerfUploadSwitchOpen_ZHandler ()
			{
				if (cb_setPerfUploadSwitchOpen_Z is not null)
					return cb_setPerfUploadSwitchOpen_Z;
				cb_setPerfUploadSwitchOpen_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetPerfUploadSwitchOpen_Z);
				return cb_setPerfUploadSwitchOpen_Z;
			}

			/// <summary>
			/// Java entry for the perf switch setter; returns a new local reference to the
			/// resulting Builder, or zero if it is null.
			/// </summary>
			static IntPtr n_SetPerfUploadSwitchOpen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Xiaomi.Clientreport.Data.Config.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPerfUploadSwitchOpen (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.clientreport.data']/class[@name='Config']/class[@name='Builder']/method[@name='setPerfUploadSwitchOpen' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPerfUploadSwitchOpen", "(Z)Lcom/xiaomi/clientreport/data/Config$Builder;", "GetSetPerfUploadSwitchOpen_ZHandler")]
			public virtual unsafe global::Com.Xiaomi.Clientreport.Data.Config.Builder? SetPerfUploadSwitchOpen (bool p0)
			{
				const string __id = "setPerfUploadSwitchOpen.(Z)Lcom/xiaomi/clientreport/data/Config$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// As with the other setters, the returned Builder wrapper takes ownership of
					// Java's local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Clientreport.Data.Config.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
