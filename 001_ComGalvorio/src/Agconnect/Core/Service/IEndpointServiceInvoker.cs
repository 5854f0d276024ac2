/*
 * Wraps a Java object that implements the endpoint service interface so managed code can request
 * an endpoint domain through JNI. The constructor checks the handle's Java type and keeps a global
 * reference to the object's runtime class. GetEndpointDomain uses that class to resolve and cache
 * its method ID, then passes one boolean and wraps the returned task object. A static callback,
 * whose delegate is built lazily, lets Java reach a managed implementation of the same method.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service {

	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/EndpointService", DoNotGenerateAcw=true)]
	internal partial class IEndpointServiceInvoker : global::Java.Lang.Object, IEndpointService {

		/// <summary>
		/// Interface class handle taken from the shared peer members. Validate uses it for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/service/EndpointService", typeof (IEndpointServiceInvoker));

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
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Agconnect.Core.Service.IEndpointService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.IEndpointService> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor stores the handle, so an object of the wrong Java
		/// type fails with InvalidCastException instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.agconnect.core.service.EndpointService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is freed, then the field is zeroed so a later Dispose finds nothing to
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEndpointServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promote the local class reference to a global one so it outlives this native frame,
			// then drop the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getEndpointDomain_Z;
#pragma warning disable 0169
		static Delegate GetGetEndpointDomain_ZHandler ()
		{
			// Creates the delegate on first use and keeps it in a static field for later requests.
			if (cb_getEndpointDomain_Z == null)
				cb_getEndpointDomain_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GetEndpointDomain_Z);
			return cb_getEndpointDomain_Z;
		}

		static IntPtr n_GetEndpointDomain_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer leaves Java's reference with the caller. The task returned by the
			// managed implementation is handed back as a new local JNI handle.
			global::Com.Galvorio.Agconnect.Core.Service.IEndpointService __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.IEndpointService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetEndpointDomain (p0));
		}
#pragma warning restore 0169

		IntPtr id_getEndpointDomain_Z;
		public unsafe global::Com.Galvorio.Hmf.Tasks.Task? GetEndpointDomain (bool p0)
		{
			// The JNI signature marks one boolean parameter and a task return, and the resulting
			// method ID is cached per instance.
			if (id_getEndpointDomain_Z == IntPtr.Zero)
				id_getEndpointDomain_Z = JNIEnv.GetMethodID (class_ref, "getEndpointDomain", "(Z)Lcom/galvorio/hmf/tasks/Task;");
			// A one-element argument array on the stack carries the boolean. For example,
			// GetEndpointDomain(true) places true in slot 0 before the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The task reference comes back as a local reference, and TransferLocalRef gives it to
			// the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hmf.Tasks.Task> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEndpointDomain_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
