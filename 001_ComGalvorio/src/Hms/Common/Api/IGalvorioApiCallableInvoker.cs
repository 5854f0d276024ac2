/*
 * Exposes the Java GalvorioApiCallable interface's getGalvorioApi getter as the GalvorioApi
 * property, in both directions. Reading the property calls getGalvorioApi on the wrapped Java
 * object and wraps the returned reference as a managed GalvorioApi. When Java calls getGalvorioApi
 * on a managed implementation, n_GetGalvorioApi reads the property and hands a JNI reference back.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Common.Api {

	[global::Android.Runtime.Register ("com/galvorio/hms/common/api/GalvorioApiCallable", DoNotGenerateAcw=true)]
	internal partial class IGalvorioApiCallableInvoker : global::Java.Lang.Object, IGalvorioApiCallable {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/common/api/GalvorioApiCallable", typeof (IGalvorioApiCallableInvoker));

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

		IntPtr class_ref;

		public static global::Com.Galvorio.Hms.Common.Api.IGalvorioApiCallable? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.Api.IGalvorioApiCallable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.common.api.GalvorioApiCallable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvorioApiCallableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getGalvorioApi;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L means no arguments beyond env and this, and one object reference
		/// returned.
		/// </summary>
		static Delegate GetGetGalvorioApiHandler ()
		{
			if (cb_getGalvorioApi == null)
				cb_getGalvorioApi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGalvorioApi);
			return cb_getGalvorioApi;
		}

		static IntPtr n_GetGalvorioApi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Common.Api.IGalvorioApiCallable __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.Api.IGalvorioApiCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property value cannot go to Java as it is; ToLocalJniHandle produces a
			// local reference to its Java peer, which becomes the native call's result.
			return JNIEnv.ToLocalJniHandle (__this.GalvorioApi);
		}
#pragma warning restore 0169

		IntPtr id_getGalvorioApi;
		/// <summary>
		/// Getter only; the descriptor ()Lcom/galvorio/hms/common/GalvorioApi; means no arguments
		/// and an object of that class returned.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Common.GalvorioApi? GalvorioApi {
			get {
				if (id_getGalvorioApi == IntPtr.Zero)
					id_getGalvorioApi = JNIEnv.GetMethodID (class_ref, "getGalvorioApi", "()Lcom/galvorio/hms/common/GalvorioApi;");
				// CallObjectMethod returns a new local reference, and TransferLocalRef hands
				// ownership of it to GetObject so it is not leaked; the nullable type allows a
				// null result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.GalvorioApi> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGalvorioApi), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
