/*
 * Wraps a Java object that implements com/galvorio/hms/adapter/internal/ConnectCode without adding
 * any callable members. The constructor rejects handles of the wrong type. It also pins the
 * object's runtime class as a global reference, which ThresholdClass reports. Dispose releases
 * that reference once before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Adapter.Internal {

	[global::Android.Runtime.Register ("com/galvorio/hms/adapter/internal/ConnectCode", DoNotGenerateAcw=true)]
	internal partial class IConnectCodeInvoker : global::Java.Lang.Object, IConnectCode {

		/// <summary>
		/// Class handle of the interface taken from the shared peer members. Validate compares
		/// incoming objects against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/adapter/internal/ConnectCode", typeof (IConnectCodeInvoker));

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
		/// Per-instance global reference to the wrapped object's runtime class. It is non-zero from
		/// construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Hms.Adapter.Internal.IConnectCode? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Adapter.Internal.IConnectCode> (handle, transfer);
		}

		/// <summary>
		/// Because it runs inside the base constructor call, a non-matching handle raises
		/// InvalidCastException with its real class name instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.adapter.internal.ConnectCode"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset make Dispose idempotent for the class reference, and the base
		/// disposal always runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConnectCodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Only a global reference survives beyond the current native frame, so the class is
			// re-referenced globally and the temporary local reference is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
