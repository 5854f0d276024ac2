/*
 * Exposes a Java callback interface with a single onResult(DataBuffer) method to managed code,
 * together with its Default, Stub, Stub.Proxy and StubInvoker peer classes. Calls from managed
 * code into Java go through each class's static JniPeerMembers table, which resolves JNI method
 * IDs from the signature strings and invokes them on the Java object behind Handle. Calls from
 * Java into managed code go the other way: each Register attribute names a static Get…Handler
 * method, which lazily builds and caches a delegate over an n_ method. That n_ method finds the
 * managed peer for the Java this pointer and calls its virtual method. Stub is abstract and
 * extends Binder, so managed subclasses supply OnResult, while StubInvoker gives a concrete type
 * whose OnResult forwards back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Framework.Aidl;

[Register ("com/zalmetec/push/framework/aidl/IPushCallback", "", "Com.Zalmetec.Push.Framework.Aidl.IPushCallbackInvoker")]
public partial interface IPushCallback : Android.OS.IInterface {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer']]"
	[Register ("onResult", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", "GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler:Com.Zalmetec.Push.Framework.Aidl.IPushCallbackInvoker, HonorBinding")]
	void OnResult (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0);

	[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushCallback$Default", DoNotGenerateAcw=true)]
	public partial class Default : global::Java.Lang.Object, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback {
		/// <summary>
		/// Binds this class to its Java counterpart by JNI type name; every instance and static
		/// call below looks up its method ID through this shared table, so the name must match the
		/// Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushCallback$Default", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Default));

		/// <summary>
		/// Raw JNI class handle for the Java type, read through the shared peer table rather than
		/// looked up again on each access.
		/// </summary>
		internal static new unsafe nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Returns the class-level member table so that inherited Java.Lang.Object machinery
		/// resolves methods against this Java type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// InvokeVirtual* calls compare the runtime type with this value: an exact match dispatches
		/// virtually in Java, while a managed subclass gets a non-virtual call so that a Java
		/// override does not bounce back into the managed override and recurse.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Class handle paired with ThresholdType; used as the target class when a non-virtual call
		/// is needed for a managed subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// JNI reference or copies it.
		/// </summary>
		protected Default (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// This constructor is added for developer to call when they inherit Com.Zalmetec.Push.Framework.Aidl.IPushCallback.
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Default () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is activating its managed peer, so creating a second Java
			// instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType(), so a managed subclass gets an instance
				// of its own Java callable wrapper rather than the base Default class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the returned local reference; TransferLocalRef means the local ref is
				// released once the peer holds its own reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after SetHandle, so that callbacks
				// raised during construction can already find this managed peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java asBinder and wraps the result; a null Java result comes back as null.
		/// </summary>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			try {
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
				// TransferLocalRef lets the wrapper own and release the local reference returned
				// by the JNI call.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer']]"
		[global::Android.Runtime.Register ("onResult", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", "GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler")]
		public virtual unsafe void OnResult (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0)
		{
			try {
				// One argument slot on the stack holds p0's JNI reference for the call; a null p0
				// is passed as a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onResult.(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", this, __args);
			} finally {
				// Keeps p0's managed wrapper reachable until the JNI call returns, so its handle
				// cannot be finalized while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for asBinder; built on first request and reused for every
		/// later registration.
		/// </summary>
		static global::System.Delegate? cb_asBinder;
		static global::System.Delegate GetAsBinderHandler ()
		{
			// The delegate is created only once per class; every request after the first returns
			// the same instance.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point Java reaches when asBinder is called on a managed subclass: it finds the
		/// managed peer and returns its binder as a JNI handle.
		/// </summary>
		static nint n_AsBinder (nint jnienv, nint native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI frame; the ! asserts
			// that a peer exists for an object Java is calling on.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference to the binder, or a null handle when AsBinder
			// returns null.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		static global::System.Delegate? cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on OnResult; the runtime calls it to get the
		/// delegate it binds to the Java native method.
		/// </summary>
		static global::System.Delegate GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler ()
		{
			if (cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ == null)
				cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_);
			return cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
		}

		/// <summary>
		/// Java-to-managed path for onResult: resolves both references to managed peers and
		/// dispatches to the virtual OnResult, which reaches a subclass override.
		/// </summary>
		static void n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No ! here, so a null DataBuffer from Java reaches OnResult as null; the caller keeps
			// ownership of the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
#pragma warning restore 0169

	}

	[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushCallback$Stub", DoNotGenerateAcw=true)]
	public abstract partial class Stub : global::Android.OS.Binder, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback {
		/// <summary>
		/// Member table for the abstract Stub's Java class, shared by all Stub subclasses,
		/// including StubInvoker's own lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushCallback$Stub", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub));

		/// <summary>
		/// Static read of the Java Stub's default implementation; returns null when the Java side
		/// has none set.
		/// </summary>
		public static unsafe global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? DefaultImpl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='getDefaultImpl' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultImpl", "()Lcom/zalmetec/push/framework/aidl/IPushCallback;", "")]
			get {
				try {
					var __r = _members.StaticMethods.InvokeObjectMethod ("getDefaultImpl.()Lcom/zalmetec/push/framework/aidl/IPushCallback;", null);
					// Wraps whatever object Java returns as IPushCallback, taking over the local
					// reference from the static call.
					return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static new unsafe nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java Stub; used when the runtime builds a managed peer for an object
		/// Java already created.
		/// </summary>
		protected Stub (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Same guarded create-and-construct sequence as Default's constructor, producing a Java
		/// Binder subclass instance for GetType().
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer']]"
		[global::Android.Runtime.Register ("onResult", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", "GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler")]
		public abstract void OnResult (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0);

		/// <summary>
		/// Stub's own asBinder binding, separate from Default's, so the call resolves against the
		/// Stub class's member table.
		/// </summary>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			try {
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/zalmetec/push/framework/aidl/IPushCallback;", "")]
		public static unsafe global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? AsInterface (global::Android.OS.IBinder? p0)
		{
			// Converts a raw binder into an IPushCallback through Java's static asInterface; p0
			// may be null, and the result is whatever Java returns, wrapped.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.StaticMethods.InvokeObjectMethod ("asInterface.(Landroid/os/IBinder;)Lcom/zalmetec/push/framework/aidl/IPushCallback;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate that lets Java's onTransact reach a managed OnTransact override.
		/// </summary>
		static global::System.Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static global::System.Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Called from Java with transaction code p0, data parcel p1, reply parcel p2 and flags p3;
		/// the parcels are looked up without taking their references, and the boolean result goes
		/// back to the binder.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (nint jnienv, nint native__this, int p0, nint native_p1, nint native_p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a managed subclass that overrides OnTransact handles the
			// transaction; otherwise the base call goes back to Java.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Forwards all four binder arguments to Java's onTransact; the ThresholdType check keeps a
		/// managed subclass from calling itself again.
		/// </summary>
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// Result is the Java method's boolean, passed back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
				return __rm;
			} finally {
				// Both parcel wrappers stay alive until Java has finished reading and writing
				// them.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='setDefaultImpl' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.framework.aidl.IPushCallback']]"
		[global::Android.Runtime.Register ("setDefaultImpl", "(Lcom/zalmetec/push/framework/aidl/IPushCallback;)Z", "")]
		public static unsafe bool SetDefaultImpl (global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p0)
		{
			// Installs p0 as the Java Stub's default implementation and returns the Java result
			// unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("setDefaultImpl.(Lcom/zalmetec/push/framework/aidl/IPushCallback;)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Transaction code carried in OnTransact's p0 for onResult calls; with a single method, 1
		/// is the only code this interface defines.
		/// </summary>
		[global::Android.Runtime.Register ("TRANSACTION_onResult")]
		public const int TRANSACTIONOnResult = 1;

		/// <summary>
		/// Stub's asBinder delegate cache, separate from Default's because the two classes are
		/// registered independently.
		/// </summary>
		static global::System.Delegate? cb_asBinder;
		static global::System.Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Same as Default's n_AsBinder, but resolves the peer as a Stub.
		/// </summary>
		static nint n_AsBinder (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		/// <summary>
		/// Cached onResult delegate for Stub subclasses; it reaches the abstract OnResult, so the
		/// subclass's implementation runs.
		/// </summary>
		static global::System.Delegate? cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
#pragma warning disable 0169
		static global::System.Delegate GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler ()
		{
			if (cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ == null)
				cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_);
			return cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
		}

		/// <summary>
		/// Java calling onResult on a managed Stub subclass lands here and then in that subclass's
		/// OnResult.
		/// </summary>
		static void n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming should match managed peer")]
		[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushCallback$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback {
			/// <summary>
			/// Member table for the nested Java Proxy class, which holds the remote IBinder that
			/// calls are sent over.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushCallback$Stub$Proxy", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub.Proxy));

			/// <summary>
			/// Static Java field on the Proxy class, read and written through JNI field access on
			/// each use instead of being cached in managed code.
			/// </summary>
			[global::Android.Runtime.Register ("sDefaultImpl")]
			public static global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback SDefaultImpl {
				get {
					// Reads the field and wraps it; the ! hides the fact that the field can hold
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (_members.StaticFields.GetObjectValue ("sDefaultImpl.Lcom/zalmetec/push/framework/aidl/IPushCallback;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Creates a temporary local reference to value for the JNI field write; a null
					// value gives a null handle.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.StaticFields.SetValue ("sDefaultImpl.Lcom/zalmetec/push/framework/aidl/IPushCallback;", new JniObjectReference (native_value));
					} finally {
						// SetValue does not take over the local reference, so it is deleted here
						// whether or not the write succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new unsafe nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected Proxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Landroid/os/IBinder;)V", "")]
			public unsafe Proxy (global::Android.OS.IBinder? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same existing-handle guard as the other constructors, so a Proxy that Java
				// already created is not built twice.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Passes the binder to the Java constructor's signature, so the new Proxy
					// wraps that binder.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/IBinder;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/IBinder;)V", this, __args);
				} finally {
					// The binder wrapper must stay alive through both the allocation and the
					// constructor call that use its handle.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for getInterfaceDescriptor, used when a managed subclass of Proxy
			/// overrides InterfaceDescriptor.
			/// </summary>
			static Delegate? cb_getInterfaceDescriptor;
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Java asking a managed Proxy subclass for its descriptor gets the managed string
			/// converted into a new Java string.
			/// </summary>
			static nint n_GetInterfaceDescriptor (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString builds a fresh Java string from the managed value.
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}

			/// <summary>
			/// Reads the descriptor from the Java Proxy; a null Java string comes back as null.
			/// </summary>
			public virtual unsafe string? InterfaceDescriptor {
				[global::Android.Runtime.Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					try {
						var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInterfaceDescriptor.()Ljava/lang/String;", this, null);
						// Converts the Java string to a managed string and releases the local
						// reference.
						return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Proxy's own asBinder delegate cache, kept separate from the Stub and Default caches.
			/// </summary>
			static Delegate? cb_asBinder;
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Resolves the Proxy peer and returns its binder to Java as a new local reference.
			/// </summary>
			static nint n_AsBinder (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			/// <summary>
			/// Calls the Java Proxy's asBinder, which yields the binder the Proxy was built with.
			/// </summary>
			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached onResult delegate for managed subclasses of Proxy.
			/// </summary>
			static Delegate? cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
#pragma warning disable 0169
			static Delegate GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler ()
			{
				if (cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ == null)
					cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_);
				return cb_onResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_;
			}

			/// <summary>
			/// Java-to-managed onResult for Proxy subclasses; a null buffer is passed through as
			/// null.
			/// </summary>
			static void n_OnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_ (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer']]"
			[global::Android.Runtime.Register ("onResult", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", "GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler")]
			public virtual unsafe void OnResult (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0)
			{
				// Sends onResult to the Java Proxy, which carries it over its binder to the remote
				// side.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("onResult.(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", this, __args);
				} finally {
					// Keeps the buffer's wrapper alive until the call returns.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}

	[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushCallback$Stub", DoNotGenerateAcw=true)]
	internal partial class StubInvoker : global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.Stub {
		/// <summary>
		/// Same Java class as Stub, but ManagedPeerType is StubInvoker, which gives this concrete
		/// type a threshold distinct from the abstract Stub.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushCallback$Stub", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback.StubInvoker));

		/// <summary>
		/// Only constructor; it wraps an existing Java Stub object, so StubInvoker instances come
		/// only from references Java already holds.
		/// </summary>
		public StubInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns StubInvoker's own table so that its calls use its own threshold type instead of
		/// Stub's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1903:Use only API from System.Runtime.dll", Justification = "Metadata.xml are older than Mono.Android 14")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer']]"
		[global::Android.Runtime.Register ("onResult", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", "GetOnResult_Lcom_zalmetec_push_framework_aidl_DataBuffer_Handler")]
		public override unsafe void OnResult (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0)
		{
			// Implements the abstract OnResult by calling the Java method directly, so a Java Stub
			// held as a managed object can still receive onResult.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeAbstractVoidMethod always dispatches virtually in Java, because no managed
				// override exists that could cause a call to loop back.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onResult.(Lcom/zalmetec/push/framework/aidl/DataBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
