/*
 * Wraps a Java ConnectionPostProcessor so managed code can call its run method with a
 * GalvorioApiClient and a Java WeakReference, and lets Java invoke a managed
 * IConnectionPostProcessor the same way. Outgoing calls look up run on the object's concrete class
 * held in class_ref. Incoming calls go through n_Run_..., which converts both object references to
 * managed peers. Neither direction returns a value.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Common.Api {

	[global::Android.Runtime.Register ("com/galvorio/hms/common/api/ConnectionPostProcessor", DoNotGenerateAcw=true)]
	internal partial class IConnectionPostProcessorInvoker : global::Java.Lang.Object, IConnectionPostProcessor {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/common/api/ConnectionPostProcessor", typeof (IConnectionPostProcessorInvoker));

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
		/// The method ID below is resolved from this per-instance class reference, so it is cached
		/// per instance as well rather than statically.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Hms.Common.Api.IConnectionPostProcessor? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.Api.IConnectionPostProcessor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.common.api.ConnectionPostProcessor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectionPostProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V means env, this and two object references in, nothing out; the
		/// delegate is created once and held in the static field.
		/// </summary>
		static Delegate GetRun_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_Handler ()
		{
			if (cb_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_ == null)
				cb_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_);
			return cb_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_;
		}

		/// <summary>
		/// Called from Java; this method owns none of the three incoming references, hence
		/// DoNotTransfer throughout.
		/// </summary>
		static void n_Run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Common.Api.IConnectionPostProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.Api.IConnectionPostProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both converted arguments are nullable, so Run has to accept null for either the
			// client or the weak reference.
			global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the Java.Lang.Ref.WeakReference binding, not a .NET
			// WeakReference, so its referent is read through Java.
			global::Java.Lang.Ref.WeakReference? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Run (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_;
		public unsafe void Run (global::Com.Galvorio.Hms.Api.GalvorioApiClient? p0, global::Java.Lang.Ref.WeakReference? p1)
		{
			// The descriptor names both parameter classes in full; it has to match the Java
			// signature exactly, or GetMethodID finds no method.
			if (id_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_ == IntPtr.Zero)
				id_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_ = JNIEnv.GetMethodID (class_ref, "run", "(Lcom/galvorio/hms/api/GalvorioApiClient;Ljava/lang/ref/WeakReference;)V");
			// Two slots in Java parameter order: the client in slot 0, the weak reference in slot
			// 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// No new local references are created for these arguments, so unlike the string-taking
			// methods nothing is freed after the call.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_run_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_, __args);
		}

	}
}
