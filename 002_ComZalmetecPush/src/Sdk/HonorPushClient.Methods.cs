/*
 * Exposes a Java class to .NET code by routing every call through one shared JNI member table.
 * Calls from C# pack their arguments into a stack array and invoke the Java method with the
 * matching name and signature. Calls from Java go the other way: each method has a handler getter
 * that lazily builds and caches a delegate to a static n_ method. That n_ method resolves the
 * managed peer and calls the virtual C# method, so a managed subclass override is what Java
 * reaches. The parameterless constructor and the Instance property both yield peers bound to Java
 * objects; the remaining calls need such a peer.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zalmetec.Push.Sdk;

[global::Android.Runtime.Register("com/zalmetec/push/sdk/HonorPushClient", DoNotGenerateAcw=true)]
public partial class HonorPushClient : global::Java.Lang.Object {
	/// <summary>
	/// Pairs the JNI class name with this managed type; every invocation, static field read and
	/// class handle lookup in both files goes through it, so the name must stay equal to the one in
	/// the Register attribute.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/sdk/HonorPushClient", typeof (HonorPushClient));

	/// <summary>
	/// Raw JNI handle of the Java class, taken from the same member table as every call.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Points base Java.Lang.Object machinery at this class's member table instead of the base
		// one.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The runtime compares the peer's actual type against this class and type to tell a plain
		// wrapper from a managed subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists; transfer says whether the
	/// wrapper takes over the passed reference or leaves it with the caller.
	/// </summary>
	protected HonorPushClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached delegate for the Java-to-C# path; stays null until the handler getter is first asked,
	/// then is reused for every later call.
	/// </summary>
	static Delegate? cb_checkSupportHonorPush_Landroid_content_Context_;
#pragma warning disable 0169
	/// <summary>
	/// Located by the name given in the Register attribute of CheckSupportHonorPush, so renaming it
	/// without updating that string breaks the Java-to-C# path.
	/// </summary>
	static Delegate GetCheckSupportHonorPush_Landroid_content_Context_Handler ()
	{
		if (cb_checkSupportHonorPush_Landroid_content_Context_ == null)
			cb_checkSupportHonorPush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CheckSupportHonorPush_Landroid_content_Context_);
		return cb_checkSupportHonorPush_Landroid_content_Context_;
	}

	/// <summary>
	/// Runs when Java calls the method on an object with a managed peer. Both handles are resolved
	/// without taking ownership because Java still owns those local references. The C# result goes
	/// back to Java as its boolean return.
	/// </summary>
	static bool n_CheckSupportHonorPush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A Java null here yields null despite the operator, and the virtual method then receives
		// null.
		var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.CheckSupportHonorPush (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same lazy cache as above, for the void method that takes one callback object.
	/// </summary>
	static Delegate? cb_deletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_;
#pragma warning disable 0169
	static Delegate GetDeletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler ()
	{
		if (cb_deletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_ == null)
			cb_deletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_);
		return cb_deletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_;
	}

	/// <summary>
	/// Looks up the peer and the callback wrapper without owning either reference, then dispatches
	/// virtually so a subclass override runs.
	/// </summary>
	static void n_DeletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.IHonorPushCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.DeletePushToken (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for the Java-to-C# path of GetNotificationCenterStatus.
	/// </summary>
	static Delegate? cb_getNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_;
#pragma warning disable 0169
	static Delegate GetGetNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler ()
	{
		if (cb_getNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_ == null)
			cb_getNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_);
		return cb_getNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_;
	}

	/// <summary>
	/// Same pattern: resolve both handles, leave ownership with Java, call the virtual method.
	/// </summary>
	static void n_GetNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.IHonorPushCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.GetNotificationCenterStatus (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for the Java-to-C# path of GetPushToken.
	/// </summary>
	static Delegate? cb_getPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_;
#pragma warning disable 0169
	static Delegate GetGetPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler ()
	{
		if (cb_getPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_ == null)
			cb_getPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_);
		return cb_getPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_;
	}

	/// <summary>
	/// Resolves peer and callback, then calls GetPushToken; any override in a subclass runs instead
	/// of the Java body.
	/// </summary>
	static void n_GetPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.IHonorPushCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.GetPushToken (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for the Java-to-C# path of GetUnReadMessageBox.
	/// </summary>
	static Delegate? cb_getUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_;
#pragma warning disable 0169
	static Delegate GetGetUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler ()
	{
		if (cb_getUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_ == null)
			cb_getUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_);
		return cb_getUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_;
	}

	/// <summary>
	/// Resolves peer and callback, then dispatches to GetUnReadMessageBox.
	/// </summary>
	static void n_GetUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.IHonorPushCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.GetUnReadMessageBox (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for Init; its marshal type carries an extra boolean after the object
	/// argument.
	/// </summary>
	static Delegate? cb_init_Landroid_content_Context_Z;
#pragma warning disable 0169
	static Delegate GetInit_Landroid_content_Context_ZHandler ()
	{
		if (cb_init_Landroid_content_Context_Z == null)
			cb_init_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Init_Landroid_content_Context_Z);
		return cb_init_Landroid_content_Context_Z;
	}

	/// <summary>
	/// The boolean arrives already converted and is passed through unchanged; only the Context
	/// handle needs a peer lookup.
	/// </summary>
	static void n_Init_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Init (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/constructor[@name='HonorPushClient' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe HonorPushClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a non-zero handle was already attached before this body runs, no second Java object
		// is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o;
			// Passing the actual runtime type lets a managed subclass get a Java object of its own
			// registered class rather than this one.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is attached before FinishCreateInstance so the Java constructor call can
			// already find this peer; the wrapper takes ownership of the new local reference.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Each read calls the Java static getInstance again rather than caching; the runtime hands
	/// back an existing peer when one is already registered for the returned object.
	/// </summary>
	public static unsafe global::Com.Zalmetec.Push.Sdk.HonorPushClient Instance {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='getInstance' and count(parameter)=0]"
		[Register ("getInstance", "()Lcom/zalmetec/push/sdk/HonorPushClient;", "")]
		get {
			const string __id = "getInstance.()Lcom/zalmetec/push/sdk/HonorPushClient;";
			try {
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets the wrapper take over, and later release, the local
				// reference the static call returned.
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='checkSupportHonorPush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("checkSupportHonorPush", "(Landroid/content/Context;)Z", "GetCheckSupportHonorPush_Landroid_content_Context_Handler")]
	public virtual unsafe bool CheckSupportHonorPush (global::Android.Content.Context? p0)
	{
		// Key is the Java method name, a dot, then its JNI signature; it must match the Java
		// declaration exactly or the lookup fails when called.
		const string __id = "checkSupportHonorPush.(Landroid/content/Context;)Z";
		try {
			// One stack slot, so no heap allocation per call; a null context becomes a zero
			// handle, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invoked virtually, so if Java's side is overridden, the override's result is
			// returned.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the argument's wrapper reachable until the Java call returns, so its handle
			// cannot be released while Java is still reading it.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='deletePushToken' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.sdk.HonorPushCallback']]"
	[Register ("deletePushToken", "(Lcom/zalmetec/push/sdk/HonorPushCallback;)V", "GetDeletePushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler")]
	public virtual unsafe void DeletePushToken (global::Com.Zalmetec.Push.Sdk.IHonorPushCallback p0)
	{
		// Signature key for deletePushToken; it must match the Register attribute above.
		const string __id = "deletePushToken.(Lcom/zalmetec/push/sdk/HonorPushCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The callback's handle goes in as is; a null callback reaches Java as null instead of
			// failing here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive for the duration of the JNI call.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='getNotificationCenterStatus' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.sdk.HonorPushCallback']]"
	[Register ("getNotificationCenterStatus", "(Lcom/zalmetec/push/sdk/HonorPushCallback;)V", "GetGetNotificationCenterStatus_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler")]
	public virtual unsafe void GetNotificationCenterStatus (global::Com.Zalmetec.Push.Sdk.IHonorPushCallback p0)
	{
		// Signature key for getNotificationCenterStatus.
		const string __id = "getNotificationCenterStatus.(Lcom/zalmetec/push/sdk/HonorPushCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive while Java holds the raw handle during the call.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='getPushToken' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.sdk.HonorPushCallback']]"
	[Register ("getPushToken", "(Lcom/zalmetec/push/sdk/HonorPushCallback;)V", "GetGetPushToken_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler")]
	public virtual unsafe void GetPushToken (global::Com.Zalmetec.Push.Sdk.IHonorPushCallback p0)
	{
		// Signature key for getPushToken; same single-callback shape as the neighbouring methods.
		const string __id = "getPushToken.(Lcom/zalmetec/push/sdk/HonorPushCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive until the Java call returns.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='getUnReadMessageBox' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.sdk.HonorPushCallback']]"
	[Register ("getUnReadMessageBox", "(Lcom/zalmetec/push/sdk/HonorPushCallback;)V", "GetGetUnReadMessageBox_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler")]
	public virtual unsafe void GetUnReadMessageBox (global::Com.Zalmetec.Push.Sdk.IHonorPushCallback p0)
	{
		// Signature key for getUnReadMessageBox.
		const string __id = "getUnReadMessageBox.(Lcom/zalmetec/push/sdk/HonorPushCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive until the Java call returns.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
	[Register ("init", "(Landroid/content/Context;Z)V", "GetInit_Landroid_content_Context_ZHandler")]
	public virtual unsafe void Init (global::Android.Content.Context? p0, bool p1)
	{
		// Signature key for init; the trailing Z marks the boolean second parameter.
		const string __id = "init.(Landroid/content/Context;Z)V";
		try {
			// Two slots, filled in the order of the Java signature: context first, then the
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only the context needs keeping alive; the boolean was copied by value into the slot.
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Lazy delegate cache for the Java-to-C# path of TurnOffNotificationCenter.
	/// </summary>
	static Delegate? cb_turnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_;
#pragma warning disable 0169
	static Delegate GetTurnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler ()
	{
		if (cb_turnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_ == null)
			cb_turnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_);
		return cb_turnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_;
	}

	/// <summary>
	/// Resolves peer and callback without owning them, then calls TurnOffNotificationCenter
	/// virtually.
	/// </summary>
	static void n_TurnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.IHonorPushCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.TurnOffNotificationCenter (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazy delegate cache for the Java-to-C# path of TurnOnNotificationCenter.
	/// </summary>
	static Delegate? cb_turnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_;
#pragma warning disable 0169
	static Delegate GetTurnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler ()
	{
		if (cb_turnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_ == null)
			cb_turnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_);
		return cb_turnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_;
	}

	/// <summary>
	/// Resolves peer and callback without owning them, then calls TurnOnNotificationCenter
	/// virtually.
	/// </summary>
	static void n_TurnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.HonorPushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.IHonorPushCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.TurnOnNotificationCenter (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='turnOffNotificationCenter' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.sdk.HonorPushCallback']]"
	[Register ("turnOffNotificationCenter", "(Lcom/zalmetec/push/sdk/HonorPushCallback;)V", "GetTurnOffNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler")]
	public virtual unsafe void TurnOffNotificationCenter (global::Com.Zalmetec.Push.Sdk.IHonorPushCallback p0)
	{
		// Signature key for turnOffNotificationCenter.
		const string __id = "turnOffNotificationCenter.(Lcom/zalmetec/push/sdk/HonorPushCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive until the Java call returns.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk']/class[@name='HonorPushClient']/method[@name='turnOnNotificationCenter' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.sdk.HonorPushCallback']]"
	[Register ("turnOnNotificationCenter", "(Lcom/zalmetec/push/sdk/HonorPushCallback;)V", "GetTurnOnNotificationCenter_Lcom_zalmetec_push_sdk_HonorPushCallback_Handler")]
	public virtual unsafe void TurnOnNotificationCenter (global::Com.Zalmetec.Push.Sdk.IHonorPushCallback p0)
	{
		// Signature key for turnOnNotificationCenter.
		const string __id = "turnOnNotificationCenter.(Lcom/zalmetec/push/sdk/HonorPushCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the callback wrapper alive until the Java call returns.
			GC.KeepAlive (p0);
		}
	}

}
