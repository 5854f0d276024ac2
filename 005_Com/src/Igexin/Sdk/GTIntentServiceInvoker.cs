/*
 * Gives the abstract GTIntentService a concrete managed type, so a Java GTIntentService instance
 * with no managed subclass can still be wrapped; its calls reach the Java side through the
 * inherited members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk {

	[global::Android.Runtime.Register ("com/igexin/sdk/GTIntentService", DoNotGenerateAcw=true)]
	internal partial class GTIntentServiceInvoker : GTIntentService {
		/// <summary>
		/// Wraps Java GTIntentService instances that have no managed subclass.
		/// </summary>
		public GTIntentServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to this invoker type, so ThresholdType reports the invoker while
		/// the Java class name stays that of the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/GTIntentService", typeof (GTIntentServiceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
