/*
 * Lets managed code call an abstract Java class's post, sticky-post and sticky-removal methods,
 * and lets managed subclasses override them. Each Java method has three parts. A public virtual
 * wrapper turns its arguments into JNI values and calls the Java method through the shared
 * _members table. A static n_ callback is what Java enters to reach a managed override. A cached
 * delegate factory hands that callback to the runtime, which finds the factory by the handler name
 * in the Register attribute. BoaterInvoker covers the abstract Tag getter for Java instances that
 * have no managed subclass behind them.
 */
using System;
using System.Dynamic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk.Router.Boatman {
	/// <summary>
	/// <para>异步/同步:包含延时发送,延时意味着可以和立即发送联动,即如果发送的消息master未创建,可以发送修改的任务,取消发送</para><para>粘性/非粘性:发送的数据是否可收回,类似于广播</para><para>Sync/non-sync: contains delayed sending, delay means that it can be linked to immediate sending, that is, if the message to be sent is not created by master, you can send modified tasks and cancel sending</para><para>Sticky/non-sticky: whether the sent data can be recovered, similar to broadcasting</para>
	/// </summary>
	/// <java-name>com/igexin/sdk/router/boatman/Boater</java-name>
	[global::Android.Runtime.Register ("com/igexin/sdk/router/boatman/Boater", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Bag", "V"})]
	public abstract partial class Boater : global::Java.Lang.Object {

		/// <java-name>getTag</java-name>
		public abstract string? Tag {
			// The handler name routes Java calls to getTag into GetGetTagHandler, so a managed
			// subclass's Tag override answers them.
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get;
		}

		// Hides the inherited member of the same name and gives the JNI class handle held by the
		// Boater peer table.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes inherited helpers resolve methods against the
			// Boater Java class rather than java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Marks the Java class that counts as the boundary for this type when the runtime
			// decides how to dispatch calls that reach it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when the runtime wraps an existing Java object; transfer states whether this
		// wrapper takes over the given reference.
		protected Boater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Boater () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so a Java peer exists and creating another instance here
			// would give the object two peers.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type of this lets a managed subclass get its own Java class
			// created instead of plain Boater.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached between start and finish so the object already owns the new
			// local reference when creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Built on the first request for the handler and reused for later ones.
		static Delegate? cb_getTag;
#pragma warning disable 0169
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTag);
			return cb_getTag;
		}

		// Java enters here for getTag; the wrapper is looked up without taking ownership because
		// the reference belongs to the JNI caller, and the returned string is a new JNI string.
		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Igexin.Sdk.Router.Boatman.Boater __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Boater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Tag);
		}
#pragma warning restore 0169

		static Delegate? cb_postASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_;
#pragma warning disable 0169
		static Delegate GetPostASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_Handler ()
		{
			if (cb_postASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ == null)
				cb_postASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PostASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_);
			return cb_postASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_;
		}

		// Both arguments are wrapped with DoNotTransfer, since their references stay owned by the
		// calling Java frame.
		static void n_PostASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.Router.Boatman.Boater __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Boater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PostASync (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>postASync</java-name>
		[global::Android.Runtime.Register ("postASync", "(Ljava/lang/Object;Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V", "GetPostASync_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_Handler")]
		public virtual unsafe void PostASync (global::Java.Lang.Object? p0, global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult? p1)
		{
			// p0 becomes a local reference owned by this method, which is why the finally block
			// deletes it; p1 is passed by its existing handle, with null mapped to IntPtr.Zero, so
			// no new reference is made for it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The JNI signature string both names the method and lets the peer table look up
				// and cache its method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("postASync.(Ljava/lang/Object;Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed wrappers reachable until the Java call returns, so their
				// handles are not released by collection during the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_postSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_;
#pragma warning disable 0169
		static Delegate GetPostSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_Handler ()
		{
			if (cb_postSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ == null)
				cb_postSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PostSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_);
			return cb_postSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_;
		}

		static void n_PostSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.Router.Boatman.Boater __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Boater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult? p1 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PostSticky (p0, p1);
		}
#pragma warning restore 0169

		/// <java-name>postSticky</java-name>
		[global::Android.Runtime.Register ("postSticky", "(Ljava/lang/Object;Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V", "GetPostSticky_Ljava_lang_Object_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_Handler")]
		public virtual unsafe void PostSticky (global::Java.Lang.Object? p0, global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult? p1)
		{
			// Same marshalling and cleanup as PostASync; only the target Java method differs.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("postSticky.(Ljava/lang/Object;Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_postSync_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPostSync_Ljava_lang_Object_Handler ()
		{
			if (cb_postSync_Ljava_lang_Object_ == null)
				cb_postSync_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PostSync_Ljava_lang_Object_);
			return cb_postSync_Ljava_lang_Object_;
		}

		// The managed override's result is handed back to Java as a new local reference, and a
		// null result is passed back as null.
		static IntPtr n_PostSync_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.Router.Boatman.Boater __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Boater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PostSync (p0));
		}
#pragma warning restore 0169

		/// <java-name>postSync</java-name>
		[global::Android.Runtime.Register ("postSync", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetPostSync_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object? PostSync (global::Java.Lang.Object? p0)
		{
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postSync.(Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so it is
				// freed with the wrapper and not leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_removeSticky_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemoveSticky_Ljava_lang_Object_Handler ()
		{
			if (cb_removeSticky_Ljava_lang_Object_ == null)
				cb_removeSticky_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveSticky_Ljava_lang_Object_);
			return cb_removeSticky_Ljava_lang_Object_;
		}

		// The managed bool is returned to Java directly as the jboolean result.
		static bool n_RemoveSticky_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.Router.Boatman.Boater __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Boater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveSticky (p0);
		}
#pragma warning restore 0169

		/// <java-name>removeSticky</java-name>
		[global::Android.Runtime.Register ("removeSticky", "(Ljava/lang/Object;)Z", "GetRemoveSticky_Ljava_lang_Object_Handler")]
		public virtual unsafe bool RemoveSticky (global::Java.Lang.Object? p0)
		{
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Only p0 needs marshalling; the Java boolean result is returned unchanged after
				// the finally block frees the local reference.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeSticky.(Ljava/lang/Object;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// The peer table shared by every wrapper and callback in Boater, keyed on the Java class
		// name; method lookups made through it are cached there.
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/router/boatman/Boater", typeof (Boater));
	}

	[global::Android.Runtime.Register ("com/igexin/sdk/router/boatman/Boater", DoNotGenerateAcw=true)]
	internal partial class BoaterInvoker : Boater {
		/// <summary>
		/// Wraps a Java Boater instance whose concrete class has no managed counterpart, so that
		/// the abstract Tag can still be read.
		/// </summary>
		public BoaterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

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

		/// <summary>
		/// getTag is abstract in Java, so the call goes through the abstract-method path and
		/// dispatches to the instance's concrete class.
		/// </summary>
		public override unsafe string? Tag {
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getTag.()Ljava/lang/String;", this, null);
				// The returned string's local reference is transferred and freed once it has been
				// converted to a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A separate table for the same Java class, carrying BoaterInvoker as its managed peer
		/// type.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/router/boatman/Boater", typeof (BoaterInvoker));
	}
}
