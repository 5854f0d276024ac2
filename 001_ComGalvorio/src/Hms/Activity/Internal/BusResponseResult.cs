/*
 * Declares the managed peer for the Java class
 * com/galvorio/hms/activity/internal/BusResponseResult. It carries only type metadata and a
 * protected constructor that takes an existing handle. In this code it serves as the return type
 * of the bus response callback methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Activity.Internal {

	[global::Android.Runtime.Register ("com/galvorio/hms/activity/internal/BusResponseResult", DoNotGenerateAcw=true)]
	public class BusResponseResult : global::Java.Lang.Object {
		/// <summary>
		/// Static peer members for the Java class, shared by all instances and used for both the
		/// class handle and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/activity/internal/BusResponseResult", typeof (BusResponseResult));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so callers outside a subclass cannot create an instance. The base class
		/// handles the reference according to the transfer mode.
		/// </summary>
		protected BusResponseResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
