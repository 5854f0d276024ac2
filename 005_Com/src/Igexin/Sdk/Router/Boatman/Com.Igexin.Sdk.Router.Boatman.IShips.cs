/*
 * Declares a managed view of a Java interface that registers, unregisters and checks the
 * registration of a Site, and IShipsInvoker, which forwards calls to Java objects implementing it.
 * The invoker checks the handle's class before construction completes. It then holds a global
 * reference to the object's own class and looks up each method ID against that class the first
 * time that method is called on that instance. Static n_ callbacks with cached delegates carry
 * calls the other way, from Java into a managed implementation, found by the handler names in the
 * Register attributes. The interface's Register attribute names IShipsInvoker as the wrapper type.
 */
using System;
using System.Dynamic;
using Android.Runtime;

namespace Com.Igexin.Sdk.Router.Boatman {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/interface[@name='IShips']"
	[Register ("com/igexin/sdk/router/boatman/IShips", "", "Com.Igexin.Sdk.Router.Boatman.IShipsInvoker")]
	public partial interface IShips : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/interface[@name='IShips']/method[@name='isRegistered' and count(parameter)=1 and parameter[1][@type='com.igexin.sdk.router.boatman.receive.Site']]"
		[Register ("isRegistered", "(Lcom/igexin/sdk/router/boatman/receive/Site;)Z", "GetIsRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_Handler:Com.Igexin.Sdk.Router.Boatman.IShipsInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		bool IsRegistered (global::Com.Igexin.Sdk.Router.Boatman.Receive.Site p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/interface[@name='IShips']/method[@name='register' and count(parameter)=1 and parameter[1][@type='com.igexin.sdk.router.boatman.receive.Site']]"
		[Register ("register", "(Lcom/igexin/sdk/router/boatman/receive/Site;)V", "GetRegister_Lcom_igexin_sdk_router_boatman_receive_Site_Handler:Com.Igexin.Sdk.Router.Boatman.IShipsInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		void Register (global::Com.Igexin.Sdk.Router.Boatman.Receive.Site p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.sdk.router.boatman']/interface[@name='IShips']/method[@name='unRegister' and count(parameter)=1 and parameter[1][@type='com.igexin.sdk.router.boatman.receive.Site']]"
		[Register ("unRegister", "(Lcom/igexin/sdk/router/boatman/receive/Site;)V", "GetUnRegister_Lcom_igexin_sdk_router_boatman_receive_Site_Handler:Com.Igexin.Sdk.Router.Boatman.IShipsInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		void UnRegister (global::Com.Igexin.Sdk.Router.Boatman.Receive.Site p0);

	}

	[global::Android.Runtime.Register ("com/igexin/sdk/router/boatman/IShips", DoNotGenerateAcw=true)]
	internal partial class IShipsInvoker : global::Java.Lang.Object, IShips {

		/// <summary>
		/// The interface's class handle from the static table; only Validate uses it, for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Peer table keyed on the Java interface name and shared by all invoker instances.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/router/boatman/IShips", typeof (IShipsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the per-instance class_ref, the object's concrete class, rather than the
			// interface itself.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance: created in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Igexin.Sdk.Router.Boatman.IShips? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Reuses an existing managed wrapper for the handle when there is one, according to
			// the transfer rule given.
			return global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.IShips> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an object of the wrong class is rejected
		/// before a wrapper is set up around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Fails with an InvalidCastException naming the object's actual Java class when it
			// does not implement the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.igexin.sdk.router.boatman.IShips"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once; zeroing it makes a repeated Dispose skip
			// the deletion.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShipsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is made global so it outlives the
			// current JNI frame, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_;
#pragma warning disable 0169
		static Delegate GetIsRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_Handler ()
		{
			if (cb_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_ == null)
				cb_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_);
			return cb_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_;
		}

		/// <summary>
		/// Java enters here when a managed implementation is registered for isRegistered; both
		/// references stay owned by the caller.
		/// </summary>
		static bool n_IsRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.Router.Boatman.IShips __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.IShips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Igexin.Sdk.Router.Boatman.Receive.Site? p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Receive.Site> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsRegistered (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, because method IDs belong to the class held in class_ref; zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_;
		public unsafe bool IsRegistered (global::Com.Igexin.Sdk.Router.Boatman.Receive.Site? p0)
		{
			if (id_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_ == IntPtr.Zero)
				id_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_ = JNIEnv.GetMethodID (class_ref, "isRegistered", "(Lcom/igexin/sdk/router/boatman/receive/Site;)Z");
			// The JValue wraps p0's existing handle, or zero for null, so no reference is created
			// here and none needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isRegistered_Lcom_igexin_sdk_router_boatman_receive_Site_, __args);
			return __rm;
		}

		static Delegate? cb_register_Lcom_igexin_sdk_router_boatman_receive_Site_;
#pragma warning disable 0169
		static Delegate GetRegister_Lcom_igexin_sdk_router_boatman_receive_Site_Handler ()
		{
			if (cb_register_Lcom_igexin_sdk_router_boatman_receive_Site_ == null)
				cb_register_Lcom_igexin_sdk_router_boatman_receive_Site_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Register_Lcom_igexin_sdk_router_boatman_receive_Site_);
			return cb_register_Lcom_igexin_sdk_router_boatman_receive_Site_;
		}

		static void n_Register_Lcom_igexin_sdk_router_boatman_receive_Site_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java enters here for register and forwards the Site argument to the managed
			// implementation.
			global::Com.Igexin.Sdk.Router.Boatman.IShips __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.IShips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Igexin.Sdk.Router.Boatman.Receive.Site? p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Receive.Site> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the register method ID, filled on the first call to Register.
		/// </summary>
		IntPtr id_register_Lcom_igexin_sdk_router_boatman_receive_Site_;
		public unsafe void Register (global::Com.Igexin.Sdk.Router.Boatman.Receive.Site? p0)
		{
			if (id_register_Lcom_igexin_sdk_router_boatman_receive_Site_ == IntPtr.Zero)
				id_register_Lcom_igexin_sdk_router_boatman_receive_Site_ = JNIEnv.GetMethodID (class_ref, "register", "(Lcom/igexin/sdk/router/boatman/receive/Site;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void JNI call on the wrapped object, using the same argument marshalling as
			// IsRegistered.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_register_Lcom_igexin_sdk_router_boatman_receive_Site_, __args);
		}

		static Delegate? cb_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_;
#pragma warning disable 0169
		static Delegate GetUnRegister_Lcom_igexin_sdk_router_boatman_receive_Site_Handler ()
		{
			if (cb_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_ == null)
				cb_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnRegister_Lcom_igexin_sdk_router_boatman_receive_Site_);
			return cb_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_;
		}

		static void n_UnRegister_Lcom_igexin_sdk_router_boatman_receive_Site_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java enters here for unRegister and forwards the Site argument to the managed
			// implementation.
			global::Com.Igexin.Sdk.Router.Boatman.IShips __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.IShips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Igexin.Sdk.Router.Boatman.Receive.Site? p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.Router.Boatman.Receive.Site> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnRegister (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the unRegister method ID, filled on the first call.
		/// </summary>
		IntPtr id_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_;
		public unsafe void UnRegister (global::Com.Igexin.Sdk.Router.Boatman.Receive.Site? p0)
		{
			if (id_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_ == IntPtr.Zero)
				id_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_ = JNIEnv.GetMethodID (class_ref, "unRegister", "(Lcom/igexin/sdk/router/boatman/receive/Site;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void JNI call on the wrapped object; the Site handle is passed as it is, with null
			// passed as zero.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unRegister_Lcom_igexin_sdk_router_boatman_receive_Site_, __args);
		}

	}

}
