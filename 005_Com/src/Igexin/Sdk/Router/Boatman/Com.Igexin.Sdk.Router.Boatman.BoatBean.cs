/*
 * Wraps a Java class for .NET so managed code can create it and read or write its two values: a
 * plain Java object and an `IBoatResult` listener. Each property getter or setter names a Java
 * method by name and JNI signature, looks it up through the shared `_members` table and invokes it
 * virtually on the Java peer, then wraps any returned reference as a managed object. Calls can
 * also run the other way: the `n_` static methods are entry points Java can call into, which
 * forward to the managed properties. The `Get...Handler` methods build their delegates on first
 * request and cache them in the static `cb_` fields. Each constructor creates the Java instance
 * only when no handle is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk.Router.Boatman {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/class[@name='BoatBean']"
	[global::Android.Runtime.Register ("com/igexin/sdk/router/boatman/BoatBean", DoNotGenerateAcw=true)]
	public class BoatBean : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class named here and caches the method IDs resolved from the `__id`
		/// strings; every call in this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/router/boatman/BoatBean", typeof (BoatBean));

		/// <summary>
		/// Starts null and is filled on the first call to `GetGetBagHandler`, after which that same
		/// delegate is returned.
		/// </summary>
		static global::System.Delegate? cb_getBag;
		public virtual unsafe global::Java.Lang.Object? Bag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/class[@name='BoatBean']/method[@name='getBag' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBag", "()Ljava/lang/Object;", "GetGetBagHandler")]
			get {
				const string __id = "getBag.()Ljava/lang/Object;";
				// The call is virtual, so an override in a Java subclass runs; the result is a
				// local reference owned by this frame.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` makes the new wrapper take over and release that local
				// reference; a null Java result gives a null managed value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/class[@name='BoatBean']/method[@name='setBag' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("setBag", "(Ljava/lang/Object;)V", "GetSetBag_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setBag.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the JNI call returns, so its
					// handle cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getListener;
		public virtual unsafe global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult? Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/class[@name='BoatBean']/method[@name='getListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getListener", "()Lcom/igexin/sdk/router/boatman/receive/IBoatResult;", "GetGetListenerHandler")]
			get {
				const string __id = "getListener.()Lcom/igexin/sdk/router/boatman/receive/IBoatResult;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/class[@name='BoatBean']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.igexin.sdk.router.boatman.receive.IBoatResult']]"
			[global::Android.Runtime.Register ("setListener", "(Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V", "GetSetListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_Handler")]
			set {
				const string __id = "setListener.(Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The listener is cast to `Java.Lang.Object` to read its handle. An
					// implementation that does not derive from `Java.Lang.Object` throws
					// `InvalidCastException` here, before any JNI call is made.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Gives the JNI class handle for this type from `_members`; `new` hides the member of the
		/// same name on the base class.
		/// </summary>
		internal static new IntPtr class_ref {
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
			// Both thresholds report this binding's own Java class and managed type to the base
			// object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; no new Java instance is
		/// created.
		/// </summary>
		protected BoatBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/class[@name='BoatBean']/constructor[@name='BoatBean' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BoatBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating
			// another would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// `GetType()` passes the runtime type, so a managed subclass is constructed as its own
			// Java class rather than this base class.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is attached between the start and finish steps so the Java object is
			// bound to this wrapper before its constructor runs in `FinishCreateInstance`.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/class[@name='BoatBean']/constructor[@name='BoatBean' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.igexin.sdk.router.boatman.receive.IBoatResult']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V", "")]
		public unsafe BoatBean (global::Java.Lang.Object? p0, global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/Object;Lcom/igexin/sdk/router/boatman/receive/IBoatResult;)V";
			try {
				JniArgumentValue* __args  = stackalloc JniArgumentValue [2];
				// As with the setters, null arguments become zero handles. `p1` must derive from
				// `Java.Lang.Object`, or the cast throws before anything is allocated.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setBag_Ljava_lang_Object_;
		static Delegate? cb_setListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_;

		/// <summary>
		/// The cast to `_JniMarshal_PP_L` fixes the native shape: environment and instance pointers
		/// in, one reference out.
		/// </summary>
		static Delegate GetGetBagHandler ()
		{
			if (cb_getBag == null)
				cb_getBag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBag);
			return cb_getBag;
		}

		static IntPtr n_GetBag (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the incoming reference belongs to the JNI call; the
			// `!` asserts that a wrapper is found for the instance.
			global::Com.Igexin.Sdk.Router.Boatman.BoatBean __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.BoatBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the managed property, so a managed override is honoured, and returns a
			// fresh local reference (zero for null) for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.Bag);
		}

		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Mirrors `n_GetBag` for the listener value.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Igexin.Sdk.Router.Boatman.BoatBean __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.BoatBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}

		static Delegate GetSetBag_Ljava_lang_Object_Handler ()
		{
			if (cb_setBag_Ljava_lang_Object_ == null)
				cb_setBag_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBag_Ljava_lang_Object_);
			return cb_setBag_Ljava_lang_Object_;
		}

		static void n_SetBag_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.Router.Boatman.BoatBean __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.BoatBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero `native_p0` yields null, and that null is stored as it is.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// If the setter is not overridden in managed code, this assignment calls back into
			// Java `setBag`.
			__this.Bag = p0;
		}

		static Delegate GetSetListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_Handler ()
		{
			if (cb_setListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ == null)
				cb_setListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_);
			return cb_setListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_;
		}

		static void n_SetListener_Lcom_igexin_sdk_router_boatman_receive_IBoatResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.Router.Boatman.BoatBean __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.BoatBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java has no managed wrapper for the listener, so `GetObject` builds one for the
			// interface without taking ownership of the reference.
			global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Receive.IBoatResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the managed setter, so if it is not overridden the value is passed
			// straight back to Java `setListener`.
			__this.Listener = p0;
		}

	}
}
