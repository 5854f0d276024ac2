/*
 * Lets .NET code call a Java object known only to implement the service-registrar interface, and
 * lets Java call back into a managed implementation of it. Construction checks the reference
 * against the interface, then holds the object's runtime class as a global reference. Each
 * outgoing call looks up its JNI method ID on that class once, caches it per instance, and passes
 * its argument in a one-element JValue array on the stack. The static n_ methods work the other
 * way, turning JNI handles into managed objects before forwarding to the interface.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/ServiceRegistrar", DoNotGenerateAcw=true)]
	internal partial class IServiceRegistrarInvoker : global::Java.Lang.Object, IServiceRegistrar {

		/// <summary>
		/// Handle of the interface class itself, from the static peer members; Validate tests
		/// incoming objects against it, while class_ref holds the concrete runtime class instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/ServiceRegistrar", typeof (IServiceRegistrarInvoker));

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
		/// Global reference to this object's actual Java class, set in the constructor and released
		/// in Dispose; method IDs are resolved against it and ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.Core.IServiceRegistrar? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.IServiceRegistrar> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object that does not implement the
		/// interface throws InvalidCastException before the base class takes the handle; the
		/// message names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.core.ServiceRegistrar"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and zeroes it, so a second
		/// Dispose skips the delete rather than freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IServiceRegistrarInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current native frame; it
			// is promoted to a global one that outlives the constructor, and the local copy is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getServices_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetServices on the first request and keeps it in the static
		/// field, so later requests share one delegate; its delegate type must match n_GetServices'
		/// signature exactly.
		/// </summary>
		static Delegate GetGetServices_Landroid_content_Context_Handler ()
		{
			if (cb_getServices_Landroid_content_Context_ == null)
				cb_getServices_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetServices_Landroid_content_Context_);
			return cb_getServices_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-.NET entry: resolves the managed registrar and the Context without taking
		/// ownership of either JNI reference, calls GetServices, and returns the result as a new
		/// local reference to a Java list.
		/// </summary>
		static IntPtr n_GetServices_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.Core.IServiceRegistrar __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.IServiceRegistrar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Galvorio.Agconnect.Core.Service1>.ToLocalJniHandle (__this.GetServices (p0));
		}
#pragma warning restore 0169

		IntPtr id_getServices_Landroid_content_Context_;
		public unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Agconnect.Core.Service1>? GetServices (global::Android.Content.Context? p0)
		{
			if (id_getServices_Landroid_content_Context_ == IntPtr.Zero)
				id_getServices_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getServices", "(Landroid/content/Context;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the list wrapper take over the local reference that
			// CallObjectMethod returns, so no separate delete is needed.
			return global::Android.Runtime.JavaList<global::Com.Galvorio.Agconnect.Core.Service1>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getServices_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_initialize_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Initialize_Landroid_content_Context_);
			return cb_initialize_Landroid_content_Context_;
		}

		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Agconnect.Core.IServiceRegistrar __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.IServiceRegistrar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}
#pragma warning restore 0169

		IntPtr id_initialize_Landroid_content_Context_;
		public unsafe void Initialize (global::Android.Content.Context? p0)
		{
			if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_initialize_Landroid_content_Context_, __args);
		}

	}
}
