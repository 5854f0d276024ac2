/*
 * Lets managed code call a Java object that implements the Java PushMessageInterface, and lets
 * Java call a managed implementation of the same interface. Calls from managed code go through the
 * instance methods. The constructor first checks the handle's class and keeps a global reference
 * to the object's runtime class in class_ref. Each instance method looks up its JNI method ID on
 * that class the first time it runs, then packs its arguments into a stack array and calls through
 * JNIEnv. Calls from Java go through the Get...Handler methods, each of which builds and caches
 * one delegate over a static n_ method. That method turns raw handles into managed wrappers and
 * forwards the call to the interface. Dispose frees class_ref before the base class frees the
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Push.Extension.Mod
{
	/// <summary>
	/// <para>处理透传消息的实现任务类<para> </para>业务解耦设计，执行具体业务的类实现该接口，并设置给消息处理组件，如：透传消息的自定义处理等。</para>
	/// <para><para>Java docs for com.igexin.push.extension.mod.PushMessageInterface</para></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/igexin/push/extension/mod/PushMessageInterface", DoNotGenerateAcw=true)]
	internal class IPushMessageInterfaceInvoker : global::Java.Lang.Object, global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface
		/// itself. Every method ID below is resolved against it, so it has to stay valid until
		/// Dispose clears it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Handle of the interface's Java class, taken from the shared _members. Validate checks
		/// incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
                return _members.ManagedPeerType;
            }
		}

		/// <summary>
		/// Unlike ThresholdType, this is per instance and reads class_ref, so it becomes zero once
		/// Dispose has run.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
                return class_ref;
            }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// Peer members bound to the interface's JNI name and to this invoker type. A single
		/// instance is shared by every wrapper of this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		    new global::Android.Runtime.XAPeerMembers ("com/igexin/push/extension/mod/PushMessageInterface", typeof (IPushMessageInterfaceInvoker));

		/// <summary>
		/// Returns the managed wrapper for a raw handle. transfer decides whether that wrapper
		/// takes over the JNI reference or only borrows it.
		/// </summary>
		public static new global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) =>
			global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface> (handle, transfer);

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper exists. A handle whose object
		/// does not implement the interface therefore fails with an InvalidCastException naming its
		/// real Java class, rather than yielding a wrapper whose method lookups would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (global::System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.igexin.push.extension.mod.PushMessageInterface"));
			return handle;
		}

		/// <summary>
		/// class_ref is deleted only while nonzero and then zeroed, so a second Dispose skips
		/// DeleteGlobalRef. The base disposal of the instance handle comes last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only good for the current JNI frame. It
		/// is promoted to a global reference so later calls can use it, and the local one is
		/// deleted right away so it does not sit in the local reference table.
		/// </summary>
		public IPushMessageInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first handler request and then reused for every later one.
		/// </summary>
		static Delegate cb_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_;
		#pragma warning disable 0169
		/// <summary>
		/// Wraps the static n_ method below in a delegate, which Java can then use to reach a
		/// managed executeAction.
		/// </summary>
		static Delegate GetExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_Handler ()
		{
			if (cb_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ == null)
				cb_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_);
			return cb_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_;
		}

		/// <summary>
		/// Handles arrive borrowed (DoNotTransfer), so the managed wrappers never delete Java's
		/// references. The receiver is assumed non-null, while p0 and p1 are passed to
		/// ExecuteAction exactly as converted, null included.
		/// </summary>
		static bool n_ExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Igexin.Push.Extension.Mod.PushTaskBean? p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.PushTaskBean> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Igexin.Push.Extension.Mod.BaseActionBean? p1 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.BaseActionBean> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ExecuteAction (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means it has not been looked up yet; it is filled on
		/// the first ExecuteAction call.
		/// </summary>
		IntPtr id_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_;
		/// <summary>
		/// The descriptor ends in Z, a Java boolean, which is why CallBooleanMethod is used and its
		/// result returned as bool. The two argument slots live on the stack only for the duration
		/// of this call.
		/// </summary>
		public unsafe bool ExecuteAction (global::Com.Igexin.Push.Extension.Mod.PushTaskBean? p0, global::Com.Igexin.Push.Extension.Mod.BaseActionBean? p1)
		{
			if (id_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ == IntPtr.Zero)
				id_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ = JNIEnv.GetMethodID (class_ref, "executeAction", "(Lcom/igexin/push/extension/mod/PushTaskBean;Lcom/igexin/push/extension/mod/BaseActionBean;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_executeAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for parseAction, cached in the same way as the executeAction one.
		/// </summary>
		static Delegate cb_parseAction_Lorg_json_JSONObject_;
		#pragma warning disable 0169
		static Delegate GetParseAction_Lorg_json_JSONObject_Handler ()
		{
			if (cb_parseAction_Lorg_json_JSONObject_ == null)
				cb_parseAction_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseAction_Lorg_json_JSONObject_);
			return cb_parseAction_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// The managed result is converted to a local JNI reference, which Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_ParseAction_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseAction (p0));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for parseAction, filled on its first call just like the one for executeAction.
		/// </summary>
		IntPtr id_parseAction_Lorg_json_JSONObject_;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef hands that reference to the
		/// returned wrapper, so nothing here deletes it.
		/// </summary>
		public unsafe global::Com.Igexin.Push.Extension.Mod.BaseActionBean? ParseAction (global::Org.Json.JSONObject? p0)
		{
			if (id_parseAction_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_parseAction_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "parseAction", "(Lorg/json/JSONObject;)Lcom/igexin/push/extension/mod/BaseActionBean;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Igexin.Push.Extension.Mod.BaseActionBean __ret = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.BaseActionBean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_parseAction_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate for prepareExecuteAction, created once and reused.
		/// </summary>
		static Delegate cb_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_;
		#pragma warning disable 0169
		static Delegate GetPrepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_Handler ()
		{
			if (cb_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ == null)
				cb_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PrepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_);
			return cb_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_;
		}

		/// <summary>
		/// Same borrowing as n_ExecuteAction. The ActionPrepareState that comes back is handed to
		/// Java as a fresh local reference.
		/// </summary>
		static IntPtr n_PrepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Igexin.Push.Extension.Mod.PushTaskBean? p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.PushTaskBean> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Igexin.Push.Extension.Mod.BaseActionBean? p1 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.BaseActionBean> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrepareExecuteAction (p0, p1));
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for prepareExecuteAction, looked up on the first call.
		/// </summary>
		IntPtr id_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_;
		/// <summary>
		/// The descriptor names the result type PushMessageInterface$ActionPrepareState, where $ is
		/// how JNI writes a nested class. On the managed side that becomes
		/// IPushMessageInterface.ActionPrepareState.
		/// </summary>
		public unsafe global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState? PrepareExecuteAction (global::Com.Igexin.Push.Extension.Mod.PushTaskBean? p0, global::Com.Igexin.Push.Extension.Mod.BaseActionBean? p1)
		{
			if (id_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ == IntPtr.Zero)
				id_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_ = JNIEnv.GetMethodID (class_ref, "prepareExecuteAction", "(Lcom/igexin/push/extension/mod/PushTaskBean;Lcom/igexin/push/extension/mod/BaseActionBean;)Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// As in ParseAction, the returned local reference passes to the wrapper through
			// TransferLocalRef.
			global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState __ret = global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_prepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

	}
}
