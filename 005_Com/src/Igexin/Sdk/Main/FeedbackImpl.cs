/*
 * Exposes a Java push-feedback class to managed code. Each Java method gets a public virtual
 * wrapper that packs its arguments into JNI values and calls the Java method through the shared
 * `_members` table. It also gets a static handler getter and a static `n_` callback, which let
 * Java call back into a managed override. The only shared state is that static table and one
 * lazily created delegate per method overload. Callers get the Java singleton through `Instance`
 * and then call the wrappers on it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Com.Igexin.Push.Extension.Mod;
using Java.Lang;
using Org.Json;
namespace Com.Igexin.Sdk.Main
{
	[Register("com/igexin/sdk/main/FeedbackImpl", DoNotGenerateAcw = true)]
	public class FeedbackImpl : Java.Lang.Object
	{
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every method call, class handle
		/// and type lookup in this file goes through this table, so the string must match the Java
		/// class exactly.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/igexin/sdk/main/FeedbackImpl", typeof(FeedbackImpl));

		/// <summary>
		/// One cached delegate per Java overload, created on first request by the matching
		/// `Get...Handler` method. Keeping it in a static field keeps it reachable for as long as
		/// the type is loaded.
		/// </summary>
		private static Delegate cb_asyncFeedback_Ljava_lang_Runnable_;
		private static Delegate cb_clearFeedbackMessage;
		private static Delegate cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_;
		private static Delegate cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_feedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_;
		private static Delegate cb_feedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through `_members`.
		/// </summary>
		internal static nint class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; `transfer` decides whether the
		/// wrapper takes ownership of `javaReference`.
		/// </summary>
		protected FeedbackImpl(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public static unsafe FeedbackImpl Instance
		{
			[Register("getInstance", "()Lcom/igexin/sdk/main/FeedbackImpl;", "")]
			get
			{
				// Calls the static Java `getInstance` method. The lookup key is the method name, a
				// dot, and the JNI signature.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/igexin/sdk/main/FeedbackImpl;", null);
				// `TransferLocalRef` hands the returned local reference over to the wrapper. A
				// null Java result gives a null managed object.
				return Java.Lang.Object.GetObject<FeedbackImpl>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named in the `Register` attribute of `AsyncFeedback`, so the runtime calls it when
		/// binding the Java method to managed code. The delegate is built only once, on the first
		/// call.
		/// </summary>
		private static Delegate GetAsyncFeedback_Ljava_lang_Runnable_Handler()
		{
			if (cb_asyncFeedback_Ljava_lang_Runnable_ == null)
				cb_asyncFeedback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AsyncFeedback_Ljava_lang_Runnable_));
			return cb_asyncFeedback_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Entry point when Java invokes `asyncFeedback` on an object with a managed peer.
		/// `DoNotTransfer` is used because the incoming references belong to the Java caller's
		/// frame.
		/// </summary>
		private static void n_AsyncFeedback_Ljava_lang_Runnable_(nint jnienv, nint native__this, nint native_p0)
		{
			FeedbackImpl self = Java.Lang.Object.GetObject<FeedbackImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRunnable runnable = Java.Lang.Object.GetObject<IRunnable>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass override receives the call coming from Java.
			self.AsyncFeedback(runnable);
		}

		[Register("asyncFeedback", "(Ljava/lang/Runnable;)V", "GetAsyncFeedback_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void AsyncFeedback(IRunnable p0)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null runnable is passed as a null Java reference. A non-null argument must be
				// a `Java.Lang.Object`, otherwise the cast throws before any JNI call is made.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("asyncFeedback.(Ljava/lang/Runnable;)V", this, args);
			}
			finally
			{
				// Keeps `p0`, and so its handle, from being collected or finalized until the Java
				// call has returned.
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetClearFeedbackMessageHandler()
		{
			if (cb_clearFeedbackMessage == null)
				cb_clearFeedbackMessage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearFeedbackMessage));
			return cb_clearFeedbackMessage;
		}

		private static void n_ClearFeedbackMessage(nint jnienv, nint native__this)
		{
			Java.Lang.Object.GetObject<FeedbackImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearFeedbackMessage();
		}

		[Register("clearFeedbackMessage", "()V", "GetClearFeedbackMessageHandler")]
		public virtual unsafe void ClearFeedbackMessage()
		{
			// The method takes no arguments, so no argument array is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod("clearFeedbackMessage.()V", this, null);
		}

		private static Delegate GetFeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Handler()
		{
			if (cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_ == null)
				cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_FeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_));
			return cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_;
		}

		private static void n_FeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			FeedbackImpl self = Java.Lang.Object.GetObject<FeedbackImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PushTaskBean taskBean = Java.Lang.Object.GetObject<PushTaskBean>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; a null Java string gives null.
			string action = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			self.FeedbackMessageAction(taskBean, action);
		}

		[Register("feedbackMessageAction", "(Lcom/igexin/push/extension/mod/PushTaskBean;Ljava/lang/String;)V", "GetFeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Handler")]
		public virtual unsafe void FeedbackMessageAction(PushTaskBean p0, string p1)
		{
			// Creates a Java string as a JNI local reference; a null `p1` yields a zero handle,
			// which Java receives as null.
			nint nativeP1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(nativeP1);
				_members.InstanceMethods.InvokeVirtualVoidMethod("feedbackMessageAction.(Lcom/igexin/push/extension/mod/PushTaskBean;Ljava/lang/String;)V", this, args);
			}
			finally
			{
				// Frees the local reference in `finally` so it is released even when the Java
				// method throws. Without this, local references would pile up on threads that call
				// in repeatedly without returning to Java.
				JNIEnv.DeleteLocalRef(nativeP1);
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetFeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_FeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_));
			return cb_feedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_;
		}

		private static void n_FeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
		{
			FeedbackImpl self = Java.Lang.Object.GetObject<FeedbackImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PushTaskBean taskBean = Java.Lang.Object.GetObject<PushTaskBean>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The two strings are read in the order of the JNI signature: `native_p1` first, then
			// `native_p2`.
			string first = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			string second = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			self.FeedbackMessageAction(taskBean, first, second);
		}

		[Register("feedbackMessageAction", "(Lcom/igexin/push/extension/mod/PushTaskBean;Ljava/lang/String;Ljava/lang/String;)V", "GetFeedbackMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void FeedbackMessageAction(PushTaskBean p0, string p1, string p2)
		{
			nint nativeP1 = JNIEnv.NewString(p1);
			nint nativeP2 = JNIEnv.NewString(p2);
			try
			{
				// Argument slots follow the parameter order of the Java signature; reordering them
				// would pass the strings to the wrong parameters.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(nativeP1);
				args[2] = new JniArgumentValue(nativeP2);
				_members.InstanceMethods.InvokeVirtualVoidMethod("feedbackMessageAction.(Lcom/igexin/push/extension/mod/PushTaskBean;Ljava/lang/String;Ljava/lang/String;)V", this, args);
			}
			finally
			{
				// Both Java strings are local references created above and are released here
				// whatever the call's outcome.
				JNIEnv.DeleteLocalRef(nativeP1);
				JNIEnv.DeleteLocalRef(nativeP2);
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetFeedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Handler()
		{
			if (cb_feedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_ == null)
				cb_feedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_FeedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_));
			return cb_feedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback shape as the two-argument `feedbackMessageAction`, but it dispatches to
		/// the multi-brand overload that takes a `PushTaskBean`.
		/// </summary>
		private static void n_FeedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			FeedbackImpl self = Java.Lang.Object.GetObject<FeedbackImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PushTaskBean taskBean = Java.Lang.Object.GetObject<PushTaskBean>(native_p0, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			self.FeedbackMultiBrandMessageAction(taskBean, action);
		}

		[Register("feedbackMultiBrandMessageAction", "(Lcom/igexin/push/extension/mod/PushTaskBean;Ljava/lang/String;)V", "GetFeedbackMultiBrandMessageAction_Lcom_igexin_push_extension_mod_PushTaskBean_Ljava_lang_String_Handler")]
		public virtual unsafe void FeedbackMultiBrandMessageAction(PushTaskBean p0, string p1)
		{
			nint nativeP1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(nativeP1);
				// Overloads are told apart by the full JNI signature in the key, not by name, so
				// this string must match the `PushTaskBean` parameter type.
				_members.InstanceMethods.InvokeVirtualVoidMethod("feedbackMultiBrandMessageAction.(Lcom/igexin/push/extension/mod/PushTaskBean;Ljava/lang/String;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP1);
				GC.KeepAlive(p0);
			}
		}

		private static Delegate GetFeedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_Handler()
		{
			if (cb_feedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_ == null)
				cb_feedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_FeedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_));
			return cb_feedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the overload that takes a `JSONObject`. It reuses the two-reference marshal
		/// shape of the `PushTaskBean` overload.
		/// </summary>
		private static void n_FeedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_(nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			FeedbackImpl self = Java.Lang.Object.GetObject<FeedbackImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java reference as a `JSONObject` without taking ownership.
			JSONObject json = Java.Lang.Object.GetObject<JSONObject>(native_p0, JniHandleOwnership.DoNotTransfer);
			string action = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			self.FeedbackMultiBrandMessageAction(json, action);
		}

		[Register("feedbackMultiBrandMessageAction", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetFeedbackMultiBrandMessageAction_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		public virtual unsafe void FeedbackMultiBrandMessageAction(JSONObject p0, string p1)
		{
			nint nativeP1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(nativeP1);
				// Selects the `JSONObject` overload of `feedbackMultiBrandMessageAction` through
				// its distinct signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod("feedbackMultiBrandMessageAction.(Lorg/json/JSONObject;Ljava/lang/String;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP1);
				GC.KeepAlive(p0);
			}
		}
	}
}
