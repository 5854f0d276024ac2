/*
 * Exposes a Java interceptor interface and its nested chain interface to .NET.
 * IInterceptor.Intercept receives a chain and returns a Response. IChainInvoker wraps a Java chain
 * object: Connection, Proceed and Request each resolve a method ID on first use from the
 * instance's class and then call into Java, taking ownership of the returned local reference. Its
 * static n_ methods are the entry points Java calls on a managed IChain implementer. Each one
 * converts handles to managed peers, calls the managed member and hands back a local JNI handle
 * for the result. The class reference that method lookups depend on is created in the constructor
 * and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Com.Getui.Gtc.Base.Http {
	[global::Android.Runtime.Register ("com/getui/gtc/base/http/Interceptor", "", "Com.Getui.Gtc.Base.Http.IInterceptorInvoker")]
	public interface IInterceptor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The signature means the method takes one Interceptor$Chain and returns a Response. The
		/// handler string names the static method and type the runtime uses for managed
		/// implementers.
		/// </summary>
		[global::Android.Runtime.Register ("intercept", "(Lcom/getui/gtc/base/http/Interceptor$Chain;)Lcom/getui/gtc/base/http/Response;", "GetIntercept_Lcom_getui_gtc_base_http_Interceptor_Chain_Handler:Com.Getui.Gtc.Base.Http.IInterceptorInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		
		
		Com.Getui.Gtc.Base.Http.Response Intercept (global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain p0) ;
		/// <summary>
		/// No Java wrapper class is produced for this type; it only wraps existing Java objects
		/// that implement Interceptor$Chain.
		/// </summary>
		[global::Android.Runtime.Register ("com/getui/gtc/base/http/Interceptor$Chain", DoNotGenerateAcw=true)]
		internal class IChainInvoker : global::Java.Lang.Object, global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain {

			/// <summary>
			/// Global reference to the wrapped instance's Java class, used for method ID lookups
			/// and as ThresholdClass. It is zero after Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Cached marshaling delegate for the connection entry point, created once by
			/// GetConnectionHandler.
			/// </summary>
			static Delegate? cb_connection;

			/// <summary>
			/// Creating a delegate here is flagged by trimming and AOT analysis, so the warnings
			/// are suppressed on the grounds stated.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "The native callback method is never called by managed code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "The native callback method is never called by managed code.")]
			static Delegate GetConnectionHandler ()
			{
				if (cb_connection is null)
					cb_connection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Connection);
				return cb_connection;
			}

			/// <summary>
			/// Java calls this with the receiver handle. The managed result becomes a new local
			/// reference that JNI returns to the Java caller.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "The callback made by the native method is never called by managed code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "The callback made by the native method is never called by managed code.")]
			static IntPtr n_Connection (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Connection ());
			}

			/// <summary>
			/// Per-instance method ID cache that stays zero until the first Connection call.
			/// </summary>
			IntPtr id_connection;
			/// <summary>
			/// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			/// wrapper, so no separate delete is needed here.
			/// </summary>
			public unsafe global::Java.Net.HttpURLConnection? Connection ()
			{
				if (id_connection == IntPtr.Zero)
					id_connection = JNIEnv.GetMethodID (class_ref, "connection", "()Ljava/net/HttpURLConnection;");
				return global::Java.Lang.Object.GetObject<Java.Net.HttpURLConnection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_connection), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached marshaling delegate for the proceed entry point.
			/// </summary>
			static Delegate? cb_proceed_Lcom_getui_gtc_base_http_Request_;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "The native callback method is never called by managed code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "The native callback method is never called by managed code.")]
			static Delegate GetProceed_Lcom_getui_gtc_base_http_Request_Handler ()
			{
				if (cb_proceed_Lcom_getui_gtc_base_http_Request_ is null)
					cb_proceed_Lcom_getui_gtc_base_http_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Proceed_Lcom_getui_gtc_base_http_Request_);
				return cb_proceed_Lcom_getui_gtc_base_http_Request_;
			}

			/// <summary>
			/// Converts the incoming Request handle without taking ownership, calls the managed
			/// Proceed, and returns the Response as a local handle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "The callback made by the native method is never called by managed code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "The callback made by the native method is never called by managed code.")]
			static IntPtr n_Proceed_Lcom_getui_gtc_base_http_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Getui.Gtc.Base.Http.Request? p0 = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.Request> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Proceed (p0));
			}

			IntPtr id_proceed_Lcom_getui_gtc_base_http_Request_;
			/// <summary>
			/// Packs the request into a single JValue slot, as the one-parameter signature
			/// requires, and takes ownership of the returned Response reference.
			/// </summary>
			public unsafe global::Com.Getui.Gtc.Base.Http.Response? Proceed (global::Com.Getui.Gtc.Base.Http.Request? p0)
			{
				if (id_proceed_Lcom_getui_gtc_base_http_Request_ == IntPtr.Zero)
					id_proceed_Lcom_getui_gtc_base_http_Request_ = JNIEnv.GetMethodID (class_ref, "proceed", "(Lcom/getui/gtc/base/http/Request;)Lcom/getui/gtc/base/http/Response;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<Com.Getui.Gtc.Base.Http.Response> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_proceed_Lcom_getui_gtc_base_http_Request_, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached marshaling delegate for the request entry point.
			/// </summary>
			static Delegate? cb_request;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "The native callback method is never called by managed code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "The native callback method is never called by managed code.")]
			static Delegate GetRequestHandler ()
			{
				if (cb_request is null)
					cb_request = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Request);
				return cb_request;
			}

			/// <summary>
			/// Forwards a Java request() call to the managed chain and returns the result as a
			/// local handle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
				Justification = "The callback made by the native method is never called by managed code.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
				Justification = "The callback made by the native method is never called by managed code.")]
			static IntPtr n_Request (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Http.IInterceptor.IChain> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Request ());
			}

			IntPtr id_request;
			/// <summary>
			/// Resolves the method ID on first use and wraps the returned local reference, taking
			/// ownership of it.
			/// </summary>
			public unsafe global::Com.Getui.Gtc.Base.Http.Request? Request ()
			{
				if (id_request == IntPtr.Zero)
					id_request = JNIEnv.GetMethodID (class_ref, "request", "()Lcom/getui/gtc/base/http/Request;");
				return global::Java.Lang.Object.GetObject<Com.Getui.Gtc.Base.Http.Request> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_request), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Binds the Java type name to this invoker; JniPeerMembers, ThresholdType and
			/// java_class_ref read from it.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/http/Interceptor$Chain", typeof (IChainInvoker));
			public static IInterceptor.IChain? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Getui.Gtc.Base.Http.IInterceptor.IChain> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle for an object that is not an
			/// Interceptor$Chain throws InvalidCastException before it is wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.getui.gtc.base.http.Interceptor.Chain"}'.");
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once and zeroes it, so a repeated Dispose does nothing
			/// before calling the base.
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

			/// <summary>
			/// Handle of the Java Interceptor$Chain class itself, which Validate uses for its
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Promotes the instance's class from a local to a global reference so it stays usable
			/// after this frame, then frees the local reference.
			/// </summary>
			public IChainInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		}

		/// <summary>
		/// The third argument names IChainInvoker as the wrapper the runtime uses for Java chain
		/// objects.
		/// </summary>
		[global::Android.Runtime.Register ("com/getui/gtc/base/http/Interceptor$Chain", "", "Com.Getui.Gtc.Base.Http.IInterceptor/IChainInvoker")]
		public interface IChain : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			[global::Android.Runtime.Register ("connection", "()Ljava/net/HttpURLConnection;", "GetConnectionHandler:Com.Getui.Gtc.Base.Http.IInterceptor/IChainInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
			
			
			global::Java.Net.HttpURLConnection? Connection () ;

			/// <summary>
			/// Passes a Request onward and returns the resulting Response.
			/// </summary>
			[global::Android.Runtime.Register ("proceed", "(Lcom/getui/gtc/base/http/Request;)Lcom/getui/gtc/base/http/Response;", "GetProceed_Lcom_getui_gtc_base_http_Request_Handler:Com.Getui.Gtc.Base.Http.IInterceptor/IChainInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
			
			
			Com.Getui.Gtc.Base.Http.Response? Proceed (global::Com.Getui.Gtc.Base.Http.Request? p0) ;

			/// <summary>
			/// The request this chain currently carries.
			/// </summary>
			[global::Android.Runtime.Register ("request", "()Lcom/getui/gtc/base/http/Request;", "GetRequestHandler:Com.Getui.Gtc.Base.Http.IInterceptor/IChainInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
			
			
			Com.Getui.Gtc.Base.Http.Request? Request () ;
		}

	}
}
