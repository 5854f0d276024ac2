/*
 * Binds a Java binder interface with one two-argument call operation, so .NET code can call it on
 * Java objects and also implement it for Java callers. Default wraps the Java class of that name.
 * Stub derives from Android's Binder and is the base a managed service subclasses to receive call,
 * while StubInvoker wraps Java Stub objects that have no managed subclass. Proxy is built around
 * an IBinder. Each type keeps a static JniPeerMembers table that resolves its Java class and
 * method IDs, and lazily built handler delegates route Java callbacks through the n_ methods to
 * managed overrides. Outgoing calls turn managed wrappers into JNI handles, with null sent as a
 * Java null, and keep the arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Framework.Aidl {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']"
	[Register ("com/zalmetec/push/framework/aidl/IPushInvoke", "", "Com.Zalmetec.Push.Framework.Aidl.IPushInvokeInvoker")]
	public interface IPushInvoke : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/method[@name='call' and count(parameter)=2 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer'] and parameter[2][@type='com.zalmetec.push.framework.aidl.IPushCallback']]"
		[Register ("call", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", "GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler:Com.Zalmetec.Push.Framework.Aidl.IPushInvokeInvoker, HonorBinding")]
		void Call (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1);

		/// <summary>
		/// Binds to the existing Java IPushInvoke.Default class, and DoNotGenerateAcw means no new
		/// Java class is emitted for this type itself. A managed subclass that overrides AsBinder
		/// or Call is reached from Java through the handler methods below.
		/// </summary>
		[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushInvoke$Default", DoNotGenerateAcw=true)]
		public class Default : global::Java.Lang.Object, global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke {
			/// <summary>
			/// Delegate cache for the asBinder callback, filled on first request by
			/// GetAsBinderHandler and reused afterwards.
			/// </summary>
			static global::System.Delegate? cb_asBinder;
			/// <summary>
			/// Delegate cache for the call callback, filled on first request by its handler getter.
			/// </summary>
			static global::System.Delegate? cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_;
			/// <summary>
			/// JNI handle of the Java class, read from _members, so other code in the assembly can
			/// refer to the class; "new" hides the inherited class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hidden from the debugger and from code completion. Returns the shared _members
			/// table, so the base Java.Lang.Object resolves methods and fields against this class's
			/// Java type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the Java class and managed type that the base
			/// object compares with this instance's runtime type when it chooses between virtual
			/// and non-virtual Java calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor. The runtime uses it to wrap an existing Java object, and
			/// transfer decides whether the wrapper takes over the given reference.
			/// </summary>
			protected Default (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Default']/constructor[@name='IPushInvoke.Default' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Default () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java peer is already attached, as when Java created
				// the object and is activating its managed side, so a second Java instance must
				// not be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object for the no-argument constructor. Passing GetType()
					// lets a managed subclass be created as its own Java wrapper class rather than
					// as plain Default.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					// Hands the new local reference to this object, which keeps it in place of the
					// local one and is linked to the Java peer from then on.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object that was just allocated. This
					// happens after SetHandle, so the peer is already linked if Java code in the
					// constructor calls back.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Returns the delegate that Java's asBinder native entry is bound to. CreateDelegate
			/// wraps n_AsBinder with the runtime's exception handling so managed exceptions do not
			/// cross the native boundary.
			/// </summary>
			private static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder is null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides asBinder.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed peer for Java's this with DoNotTransfer, because the
				// reference stays owned by the caller.
				global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Default __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the binder as a new local reference that Java takes over, or a null
				// reference if AsBinder returned null.
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			/// <summary>
			/// Maps this method to the Java name and JNI signature, and names the handler getter
			/// that supplies n_AsBinder.
			/// </summary>
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				try {
					// Calls Java's asBinder. When this object is a managed subclass, the call goes
					// non-virtually to the Java implementation, so an override that calls
					// base.AsBinder() does not loop back into itself.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
					// TransferLocalRef lets the returned wrapper own and release the local
					// reference; a Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Supplies the delegate for Java's call entry, building it from n_Call on the first
			/// request.
			/// </summary>
			private static Delegate GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler ()
			{
				if (cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ is null)
					cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_);
				return cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_;
			}

			/// <summary>
			/// Carries a Java call into a managed override. All three references are borrowed from
			/// Java, so each wrapper is looked up with DoNotTransfer, and a Java null argument
			/// arrives as a null managed reference.
			/// </summary>
			static void n_Call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Default __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Default> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch reaches the most derived managed Call override.
				__this.Call (p0!, p1!);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Default']/method[@name='call' and count(parameter)=2 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer'] and parameter[2][@type='com.zalmetec.push.framework.aidl.IPushCallback']]"
			[Register ("call", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", "GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler")]
			public virtual unsafe void Call (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1)
			{
				try {
					// One JNI argument slot per Java parameter, allocated on the stack for each
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// The key joins the Java method name and its JNI signature; _members resolves
					// the method ID from it and caches it.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", this, __args);
				} finally {
					// Keeps both wrappers reachable until the Java call returns, so their
					// finalizers cannot release the handles that were passed as raw values.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// JNI lookup table that binds the Java class name to this managed type. Every member
			/// of Default resolves its class handle and methods through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushInvoke$Default", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Default));
		}

		/// <summary>
		/// Wraps the Java IPushInvoke.Stub, an Android Binder. A managed service derives from it
		/// and implements Call, and Java's callbacks on the binder reach those overrides.
		/// </summary>
		[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushInvoke$Stub", DoNotGenerateAcw=true)]
		public abstract class Stub : global::Android.OS.Binder, global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/field[@name='TRANSACTION_call']"
			[Register ("TRANSACTION_call")]
			public const int TRANSACTIONCall = (int) 1;

			/// <summary>
			/// Lazily filled delegate caches for the asBinder, onTransact and call callbacks that
			/// Java can make into a managed Stub subclass.
			/// </summary>
			static global::System.Delegate? cb_asBinder;
			static global::System.Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
			static global::System.Delegate? cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/method[@name='call' and count(parameter)=2 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer'] and parameter[2][@type='com.zalmetec.push.framework.aidl.IPushCallback']]"
			[Register ("call", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", "GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler")]
			public abstract void Call (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1);

			/// <summary>
			/// JNI handle of the Java Stub class, taken from _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base object this class's lookup table, as in Default.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor, also used by StubInvoker to wrap a Java Stub handle it
			/// receives.
			/// </summary>
			protected Stub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/constructor[@name='IPushInvoke.Stub' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when activation has already attached one, as in the
				// Default constructor.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java Stub, or the Java wrapper class of the managed subclass.
					// The handle is stored before the Java constructor runs.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/method[@name='getDefaultImpl' and count(parameter)=0]"
			public static unsafe global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke DefaultImpl {
				// The getter maps to the static Java getDefaultImpl. The empty connector means
				// Java has no route to a managed override here.
				[Register ("getDefaultImpl", "()Lcom/zalmetec/push/framework/aidl/IPushInvoke;", "")]
				get {
					try {
						// A static call with no arguments; the result is wrapped and takes over
						// its local reference.
						JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDefaultImpl.()Lcom/zalmetec/push/framework/aidl/IPushInvoke;", null);
						return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// Builds the asBinder delegate for Stub once and then reuses it.
			/// </summary>
			private static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder is null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Lets Java reach a managed AsBinder override on a Stub subclass, with Java's this
			/// borrowed and not owned.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				try {
					// Calls Java's asBinder through _members, using the same virtual or
					// non-virtual choice as in Default.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
			[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/zalmetec/push/framework/aidl/IPushInvoke;", "")]
			public static unsafe global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke? AsInterface (global::Android.OS.IBinder? p0)
			{
				// Turns a binder into an IPushInvoke by calling the static Java asInterface. A
				// null binder is sent as a Java null, and a null Java result comes back as null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("asInterface.(Landroid/os/IBinder;)Lcom/zalmetec/push/framework/aidl/IPushInvoke;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the binder wrapper alive until the static call has returned.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Caches the delegate through which Java's onTransact reaches a managed OnTransact
			/// override.
			/// </summary>
			private static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I is null)
					cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
				return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Receives the transaction code, data parcel, reply parcel and flags in Android
			/// Binder's onTransact order. The parcels are borrowed references, so they are wrapped
			/// with DoNotTransfer.
			/// </summary>
			static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
			{
				global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.Parcel? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch lets a managed subclass override OnTransact; its boolean goes
				// back to Java unchanged.
				bool __result = __this.OnTransact (p0, p1!, p2!, p3);
				return __result;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
			[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
			{
				try {
					// Four argument slots. The two ints are copied in by value, and the parcels go
					// in as handles, with null sent as a Java null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					__args [3] = new JniArgumentValue (p3);
					// Calls Java's onTransact and returns its boolean result.
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
					return __result;
				} finally {
					// Only the parcel wrappers need to be kept alive; the int arguments are
					// already copied into the slots.
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/method[@name='setDefaultImpl' and count(parameter)=1 and parameter[1][@type='com.zalmetec.push.framework.aidl.IPushInvoke']]"
			[Register ("setDefaultImpl", "(Lcom/zalmetec/push/framework/aidl/IPushInvoke;)Z", "")]
			public static unsafe bool SetDefaultImpl (global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke? p0)
			{
				// Passes the implementation to the static Java setDefaultImpl and returns its
				// boolean; a null argument is sent as a Java null.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					bool __result = _members.StaticMethods.InvokeBooleanMethod ("setDefaultImpl.(Lcom/zalmetec/push/framework/aidl/IPushInvoke;)Z", __args);
					return __result;
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Lookup table for the Java Stub class. StubInvoker keeps its own table over the same
			/// Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushInvoke$Stub", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub));

			/// <summary>
			/// Caches the delegate through which Java's call on a Stub reaches the managed override
			/// of the abstract Call.
			/// </summary>
			private static Delegate GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler ()
			{
				if (cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ is null)
					cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_);
				return cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_;
			}

			/// <summary>
			/// Unwraps the borrowed references as in Default. Here __this is the concrete managed
			/// subclass, so Call runs the service's own implementation.
			/// </summary>
			static void n_Call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.Call (p0!, p1!);
			}

			/// <summary>
			/// Wraps the Java Stub.Proxy, an IPushInvoke that is built around an IBinder.
			/// </summary>
			[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/IPushInvoke$Stub$Proxy", DoNotGenerateAcw=true)]
			public class Proxy : global::Java.Lang.Object, global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke {

				/// <summary>
				/// Delegate cache for the asBinder callback on Proxy.
				/// </summary>
				static Delegate? cb_asBinder;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/class[@name='IPushInvoke.Stub.Proxy']/field[@name='sDefaultImpl']"
				[Register ("sDefaultImpl")]
				public static unsafe global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke SDefaultImpl {
					// Reads the static Java field sDefaultImpl and wraps the object it holds,
					// taking over the local reference.
					get {
						// The field key joins the field name and its JNI type descriptor.
						const string __id = "sDefaultImpl.Lcom/zalmetec/push/framework/aidl/IPushInvoke;";
						try {
							JniObjectReference __result = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
						} finally {
						}
					}
					set {
						const string __id = "sDefaultImpl.Lcom/zalmetec/push/framework/aidl/IPushInvoke;";
						// Creates a local reference for the value, with null becoming a null
						// reference. After SetValue the Java field holds its own reference to the
						// object.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
						} finally {
							// Deletes the local reference even if SetValue throws, so a slot in
							// the local reference table is not left in use.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// JNI handle of the Java Proxy class, from _members.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Activation constructor for wrapping Java Proxy objects that already exist.
				/// </summary>
				protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/class[@name='IPushInvoke.Stub.Proxy']/constructor[@name='IPushInvoke.Stub.Proxy' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
				[Register (".ctor", "(Landroid/os/IBinder;)V", "")]
				public unsafe Proxy (global::Android.OS.IBinder? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when the Java peer is already attached, as in the other
					// constructors.
					if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The only constructor argument is the binder; null is passed as a Java
						// null.
						__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						// Chooses the Java constructor that takes an IBinder. FinishCreateInstance
						// below uses the same signature and arguments so that this constructor is
						// the one that runs.
						JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/IBinder;)V", this.GetType (), __args);
						SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/IBinder;)V", this, __args);
					} finally {
						// Keeps the binder wrapper alive until the Java constructor has finished.
						global::System.GC.KeepAlive (p0);
					}
				}

				/// <summary>
				/// Delegate cache for getInterfaceDescriptor, built from n_GetInterfaceDescriptor
				/// on first request.
				/// </summary>
				static Delegate cb_getInterfaceDescriptor;
				private static Delegate GetGetInterfaceDescriptorHandler ()
				{
					if (cb_getInterfaceDescriptor is null)
						cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterfaceDescriptor);
					return cb_getInterfaceDescriptor;
				}

				/// <summary>
				/// Lets Java reach a managed InterfaceDescriptor override. The managed string is
				/// returned to Java as a new Java string in a local reference.
				/// </summary>
				static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.NewString (__this.InterfaceDescriptor);
				}

				public virtual unsafe string? InterfaceDescriptor {
					// Maps the getter to getInterfaceDescriptor. GetString copies the Java string
					// into a managed one and releases the local reference; a Java null gives null.
					[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
					get {
						const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
						try {
							JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
							return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
						}
					}
				}

				/// <summary>
				/// Builds the asBinder delegate for Proxy once and then reuses it.
				/// </summary>
				private static Delegate GetAsBinderHandler ()
				{
					if (cb_asBinder is null)
						cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
					return cb_asBinder;
				}

				/// <summary>
				/// Lets Java reach a managed AsBinder override on a Proxy subclass.
				/// </summary>
				static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
				{
					global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
				}

				[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
				public virtual unsafe global::Android.OS.IBinder? AsBinder ()
				{
					try {
						// Calls Java's asBinder and wraps the result, which takes over its local
						// reference.
						JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null);
						return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

				/// <summary>
				/// Delegate cache for Proxy's call callback.
				/// </summary>
				static Delegate cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_;
				private static Delegate GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler ()
				{
					if (cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ is null)
						cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_);
					return cb_call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_;
				}

				/// <summary>
				/// Java entry point for a managed Call override on a Proxy subclass. The references
				/// are borrowed, and a Java null arrives as null.
				/// </summary>
				static void n_Call_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
				{
					global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
					global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
					global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
					__this.Call (p0!, p1!);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/class[@name='IPushInvoke.Stub.Proxy']/method[@name='call' and count(parameter)=2 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer'] and parameter[2][@type='com.zalmetec.push.framework.aidl.IPushCallback']]"
				[Register ("call", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", "GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler")]
				public virtual unsafe void Call (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1)
				{
					try {
						// Builds the two argument handles as in Default.Call.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
						// Calls the Java Proxy's call, using the virtual or non-virtual choice
						// made by _members.
						_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", this, __args);
					} finally {
						// Keeps both wrappers alive until the Java call has returned.
						global::System.GC.KeepAlive (p0);
						global::System.GC.KeepAlive (p1);
					}
				}

				/// <summary>
				/// Lookup table for the Java Stub.Proxy class.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushInvoke$Stub$Proxy", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub.Proxy));
			}
		}

		/// <summary>
		/// Concrete wrapper for Java Stub objects that have no matching managed subclass, so the
		/// abstract Stub can still be wrapped. It is registered under the Java Stub class name.
		/// </summary>
		[Register ("com/zalmetec/push/framework/aidl/IPushInvoke$Stub", DoNotGenerateAcw=true)]
		internal class StubInvoker : global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.Stub {

			/// <summary>
			/// Only wraps an existing Java Stub handle; it never creates a Java object.
			/// </summary>
			public StubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returns StubInvoker's own lookup table, so calls made through this wrapper resolve
			/// on the Java Stub class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/interface[@name='IPushInvoke']/class[@name='IPushInvoke.Stub']/method[@name='call' and count(parameter)=2 and parameter[1][@type='com.zalmetec.push.framework.aidl.DataBuffer'] and parameter[2][@type='com.zalmetec.push.framework.aidl.IPushCallback']]"
			[Register ("call", "(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", "GetCall_Lcom_zalmetec_push_framework_aidl_DataBuffer_Lcom_zalmetec_push_framework_aidl_IPushCallback_Handler")]
			public override unsafe void Call (global::Com.Zalmetec.Push.Framework.Aidl.DataBuffer? p0, global::Com.Zalmetec.Push.Framework.Aidl.IPushCallback? p1)
			{
				// Supplies the abstract Call by forwarding it to Java.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// InvokeAbstractVoidMethod always dispatches virtually, so the Java object's
					// own call implementation runs.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("call.(Lcom/zalmetec/push/framework/aidl/DataBuffer;Lcom/zalmetec/push/framework/aidl/IPushCallback;)V", this, __args);
				} finally {
					// Keeps the argument wrappers alive until the Java call has returned.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Binds the Java Stub class name to the StubInvoker type, separately from Stub's own
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/framework/aidl/IPushInvoke$Stub", typeof (global::Com.Zalmetec.Push.Framework.Aidl.IPushInvoke.StubInvoker));
		}
	}
}
