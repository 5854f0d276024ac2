/*
 * Exposes the Java class BaseTask to managed code as a peer type with no callable members of its
 * own, so existing Java instances can be wrapped and passed around under this type, or the type
 * can be subclassed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Base.Scheduler {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.base.scheduler']/class[@name='BaseTask']"
	[global::Android.Runtime.Register ("com/igexin/base/scheduler/BaseTask", DoNotGenerateAcw=true)]
	public partial class BaseTask : global::Java.Lang.Object {
		/// <summary>
		/// Ties this managed type to its Java class name; the class_ref handle and both Threshold
		/// overrides are read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/base/scheduler/BaseTask", typeof (BaseTask));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// The only constructor takes an existing handle, so managed code cannot create a new Java
		/// BaseTask here; transfer tells the base class whether it takes over the given reference.
		/// </summary>
		protected BaseTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
