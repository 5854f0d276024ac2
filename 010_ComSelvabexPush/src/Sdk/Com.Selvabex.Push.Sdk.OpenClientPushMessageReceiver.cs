/*
 * Wraps an abstract Java push-message receiver so C# subclasses can handle its callbacks. Java
 * calls into managed code only for the notification-click and registration-id events, through
 * cached native delegates that find the managed peer and call its virtual override. Every other
 * member is sealed and forwards straight to the Java implementation of this class. Each forwarding
 * method turns its arguments into JNI values, makes the call, then frees any local references it
 * created and keeps the wrappers alive until the call returns. The internal invoker type gives the
 * runtime a concrete class for wrapping Java instances of this abstract type.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Sdk {
	[Register ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", DoNotGenerateAcw = true)]
	public abstract class OpenClientPushMessageReceiver : BasePushMessageReceiver {
		/// <summary>
		/// Every Java method lookup below uses this table, keyed by the exact "name.(signature)"
		/// strings. A signature that does not match the Java method fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", typeof (OpenClientPushMessageReceiver));

		/// <summary>
		/// Native callback delegates, each built once on first request and then reused, so every
		/// registration gets the same delegate instance.
		/// </summary>
		static Delegate? cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		static Delegate? cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only its managed wrapper is being made; the
		/// ownership flag says whether the wrapper takes over the reference.
		/// </summary>
		protected OpenClientPushMessageReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe OpenClientPushMessageReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Set when a Java-side subclass instance is already being constructed; creating
			// another Java object here would give the wrapper a second, unrelated peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, store the handle, then construct. FinishCreateInstance runs the Java
			// constructor on the handle stored by SetHandle, so these three steps cannot be
			// reordered.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The empty connector and the sealed modifier mean no managed override exists, so the
		/// nonvirtual call always runs this Java class's own implementation. A null argument is
		/// passed to Java as a null reference.
		/// </summary>
		[Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "")]
		public sealed override unsafe bool OnNotificationMessageArrived (Context? p0, Com.Selvabex.Push.Model.UPSNotificationMessage? p1) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("onNotificationMessageArrived.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", this, args);
			} finally {
				// Keeps the wrappers reachable until the call returns, so their Java handles are
				// not released while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The runtime calls the handler named in the Register attribute when it binds a Java
		/// override to managed code. It returns the one cached delegate for
		/// n_OnNotificationMessageClicked.
		/// </summary>
		static Delegate GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler () {
			if (cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_));
			return cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// Entry point from Java. It looks up the existing managed peers without taking ownership
		/// of the borrowed handles, then calls the virtual method, so a C# subclass override runs.
		/// </summary>
		static void n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			var receiver = Java.Lang.Object.GetObject<OpenClientPushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var message = Java.Lang.Object.GetObject<Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			receiver.OnNotificationMessageClicked (context, message);
		}

		/// <summary>
		/// Virtual call. If the managed override calls base, this sends the call to the Java
		/// implementation instead of looping back into managed code.
		/// </summary>
		[Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public override unsafe void OnNotificationMessageClicked (Context? p0, Com.Selvabex.Push.Model.UPSNotificationMessage? p1) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onNotificationMessageClicked.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Builds the registration-id delegate once on first request and returns the same cached
		/// instance on later requests.
		/// </summary>
		static Delegate GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler () {
			if (cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_));
			return cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
		}

		static void n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			var receiver = Java.Lang.Object.GetObject<OpenClientPushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Turns the borrowed Java string into a managed string without releasing the caller's
			// reference.
			var regId = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			receiver.OnReceiveRegId (context, regId);
		}

		[Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void OnReceiveRegId (Context? p0, string? p1) {
			// A new local reference is made for the string, so it is freed in the finally block
			// rather than kept alive with GC.KeepAlive.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceiveRegId.(Landroid/content/Context;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The five arguments stay in Java signature order: context, int, two string lists, string.
		/// Reordering the args array without changing the signature would pass values to the wrong
		/// parameters.
		/// </summary>
		[Register ("onSetAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnSetAlias (Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4) {
			// Each list becomes a new local Java list reference, and the finally block deletes it
			// whatever the outcome of the call.
			IntPtr native_p2 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onSetAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, args);
			} finally {
				// All three local references are deleted even if the Java call throws. Only the
				// managed objects still holding Java handles are kept alive.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Marshals the same way as OnSetAlias, with the identical signature; only the Java method
		/// name differs.
		/// </summary>
		[Register ("onDelAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnDelAlias (Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4) {
			IntPtr native_p2 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onDelAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Same shape as OnSetAlias: two lists and a string become local references that are freed
		/// after the nonvirtual call.
		/// </summary>
		[Register ("onSetTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnSetTags (Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4) {
			IntPtr native_p2 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onSetTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Same marshalling as OnSetTags, sent to the Java tag-deletion method.
		/// </summary>
		[Register ("onDelTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnDelTags (Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4) {
			IntPtr native_p2 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				args [4] = new JniArgumentValue (native_p4);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onDelTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Takes one list and one string, so only two local references are made and freed.
		/// </summary>
		[Register ("onListTags", "(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnListTags (Context? p0, int p1, IList<string>? p2, string? p3) {
			IntPtr native_p2 = Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onListTags.(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Context only; it returns the Java method's boolean result directly from the nonvirtual
		/// call.
		/// </summary>
		[Register ("isAllowNet", "(Landroid/content/Context;)Z", "")]
		public sealed override unsafe bool IsAllowNet (Context? p0) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAllowNet.(Landroid/content/Context;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// OnPublish, OnBind and OnUnBind share the signature context, int, string. Each makes one
		/// local string reference and frees it afterwards.
		/// </summary>
		[Register ("onPublish", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public sealed override unsafe void OnPublish (Context? p0, int p1, string? p2) {
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onPublish.(Landroid/content/Context;ILjava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Nonvirtual like the other sealed members, so a managed subclass cannot replace this Java
		/// behaviour.
		/// </summary>
		[Register ("onBind", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public sealed override unsafe void OnBind (Context? p0, int p1, string? p2) {
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onBind.(Landroid/content/Context;ILjava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		[Register ("onUnBind", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public sealed override unsafe void OnUnBind (Context? p0, int p1, string? p2) {
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onUnBind.(Landroid/content/Context;ILjava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The int and bool are passed by value in signature order (string, int, boolean), so only
		/// the string needs a reference that is freed afterwards.
		/// </summary>
		[Register ("onLog", "(Landroid/content/Context;Ljava/lang/String;IZ)V", "")]
		public sealed override unsafe void OnLog (Context? p0, string? p1, int p2, bool p3) {
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (native_p1);
				args [2] = new JniArgumentValue (p2);
				args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onLog.(Landroid/content/Context;Ljava/lang/String;IZ)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}
	}

	/// <summary>
	/// A concrete class the runtime can instantiate when a Java object of this abstract type has to
	/// be wrapped in managed code.
	/// </summary>
	[Register ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", DoNotGenerateAcw = true)]
	internal class OpenClientPushMessageReceiverInvoker : OpenClientPushMessageReceiver {
		/// <summary>
		/// Names the same Java class but with the invoker as its managed type, and the
		/// ThresholdType below reports that type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", typeof (OpenClientPushMessageReceiverInvoker));

		public OpenClientPushMessageReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
