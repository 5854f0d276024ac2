/*
 * Exposes a Java call object and its nested callback interface to .NET through Android's JNI
 * bridge. ICall declares cancel, enqueue, execute and request operations, and the Register
 * attribute on each one ties it to a Java method name, a JNI signature and a handler lookup.
 * ICallbackInvoker works in both directions for the nested callback. Its public OnFailure and
 * OnResponse look up a Java method ID once and then call into the wrapped Java object. Its static
 * n_ methods are entry points that Java invokes; they fetch the managed peer and forward the
 * arguments to it. Each invoker holds a global reference to its instance's Java class from
 * construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Getui.Gtc.Base.Http {
	[global::Android.Runtime.Register ("com/getui/gtc/base/http/Call", "", "Com.Getui.Gtc.Base.Http.ICallInvoker")]
	public interface ICall : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		bool IsCanceled {
			
			// "()Z" is the JNI signature for a method that takes no parameters and returns a
			// boolean. The handler string names the static method and type that the runtime looks
			// up when a managed class implements this member.
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler:Com.Getui.Gtc.Base.Http.ICallInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")] get;
		}
		bool IsExecuted {
			
			[global::Android.Runtime.Register ("isExecuted", "()Z", "GetIsExecutedHandler:Com.Getui.Gtc.Base.Http.ICallInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")] get;
		}
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Getui.Gtc.Base.Http.ICallInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		
		void Cancel ();

		/// <summary>
		/// The parameter is the nested Java interface Call$Callback, which is mirrored below as
		/// ICallback, so completion is reported through OnResponse or OnFailure.
		/// </summary>
		[global::Android.Runtime.Register ("enqueue", "(Lcom/getui/gtc/base/http/Call$Callback;)V", "GetEnqueue_Lcom_getui_gtc_base_http_Call_Callback_Handler:Com.Getui.Gtc.Base.Http.ICallInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		
		void Enqueue (global::Com.Getui.Gtc.Base.Http.ICall.ICallback p0);

		[global::Android.Runtime.Register ("execute", "()Lcom/getui/gtc/base/http/Response;", "GetExecuteHandler:Com.Getui.Gtc.Base.Http.ICallInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		
		
		Com.Getui.Gtc.Base.Http.Response Execute ();

		[global::Android.Runtime.Register ("request", "()Lcom/getui/gtc/base/http/Request;", "GetRequestHandler:Com.Getui.Gtc.Base.Http.ICallInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		
		
		Com.Getui.Gtc.Base.Http.Request Request ();

		/// <summary>
		/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type. It only
		/// wraps Java objects that already exist and implement Call$Callback.
		/// </summary>
		[global::Android.Runtime.Register ("com/getui/gtc/base/http/Call$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, global::Com.Getui.Gtc.Base.Http.ICall.ICallback {

			/// <summary>
			/// Global reference to the runtime class of the wrapped Java instance. It is used for
			/// method ID lookups and as ThresholdClass, and it is zero after Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Created lazily by the getter below and then reused, so one marshaling delegate
			/// serves every registration of this handler.
			/// </summary>
			static Delegate? cb_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on ICallback.OnFailure. The runtime calls it to
			/// obtain the native entry point when a managed type implements the callback.
			/// </summary>
			static Delegate GetOnFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_Handler ()
			{
				if (cb_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_ is null)
					cb_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_);
				return cb_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Entry point called from Java, with the receiver and both arguments as raw handles.
			/// DoNotTransfer leaves those references owned by the Java caller, so nothing is
			/// deleted here.
			/// </summary>
			static void n_OnFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Getui.Gtc.Base.Http.ICall.ICallback? __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Getui.Gtc.Base.Http.ICall? p0 = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Exception? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFailure (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache that stays zero until the first OnFailure call resolves it
			/// against class_ref.
			/// </summary>
			IntPtr id_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_;
			public unsafe void OnFailure (global::Com.Getui.Gtc.Base.Http.ICall? p0, global::Java.Lang.Exception? p1)
			{
				// The name and signature must match the Java interface exactly, or the lookup
				// finds no method.
				if (id_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/getui/gtc/base/http/Call;Ljava/lang/Exception;)V");
				// One stack slot per Java parameter, in signature order: the call goes in slot 0
				// and the exception in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_, __args);
			}

			/// <summary>
			/// Same lazy caching as the OnFailure handler, but for the onResponse entry point.
			/// </summary>
			static Delegate? cb_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_;
#pragma warning disable 0169
			static Delegate GetOnResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_Handler ()
			{
				if (cb_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_ is null)
					cb_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_);
				return cb_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_;
			}

			/// <summary>
			/// Mirrors n_OnFailure, except that the second handle is mapped to a Response instead
			/// of an exception.
			/// </summary>
			static void n_OnResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Getui.Gtc.Base.Http.ICall.ICallback? __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Getui.Gtc.Base.Http.ICall? p0 = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Getui.Gtc.Base.Http.Response? p1 = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.Response> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnResponse (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_;
			/// <summary>
			/// Calls onResponse on the wrapped Java object with the call and the response packed
			/// into two JValue slots.
			/// </summary>
			public unsafe void OnResponse (global::Com.Getui.Gtc.Base.Http.ICall? p0, global::Com.Getui.Gtc.Base.Http.Response? p1)
			{
				if (id_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_ == IntPtr.Zero)
					id_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/getui/gtc/base/http/Call;Lcom/getui/gtc/base/http/Response;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_, __args);
			}

			/// <summary>
			/// Binds the Java type name to this invoker type. JniPeerMembers, ThresholdType and
			/// java_class_ref all read from it.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/http/Call$Callback", typeof (ICallbackInvoker));
			public static ICall.ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.ICall.ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement
			/// Call$Callback throws InvalidCastException before the wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.getui.gtc.base.http.Call.Callback"}'.");
				return handle;
			}

			/// <summary>
			/// Releases the class reference before base disposal. Zeroing the field makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// GetObjectClass yields a local reference, which is only valid in the current JNI
			/// frame. It is promoted to a global reference so method lookups work later, and then
			/// the local reference is freed.
			/// </summary>
			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		[global::Android.Runtime.Register ("com/getui/gtc/base/http/Call$Callback", "", "Com.Getui.Gtc.Base.Http.ICall/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			[global::Android.Runtime.Register ("onFailure", "(Lcom/getui/gtc/base/http/Call;Ljava/lang/Exception;)V", "GetOnFailure_Lcom_getui_gtc_base_http_Call_Ljava_lang_Exception_Handler:Com.Getui.Gtc.Base.Http.ICall/ICallbackInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
			
			
			void OnFailure (global::Com.Getui.Gtc.Base.Http.ICall? p0, global::Java.Lang.Exception? p1);

			[global::Android.Runtime.Register ("onResponse", "(Lcom/getui/gtc/base/http/Call;Lcom/getui/gtc/base/http/Response;)V", "GetOnResponse_Lcom_getui_gtc_base_http_Call_Lcom_getui_gtc_base_http_Response_Handler:Com.Getui.Gtc.Base.Http.ICall/ICallbackInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
			
			
			void OnResponse (global::Com.Getui.Gtc.Base.Http.ICall? p0, global::Com.Getui.Gtc.Base.Http.Response? p1);
		}
	}
}
