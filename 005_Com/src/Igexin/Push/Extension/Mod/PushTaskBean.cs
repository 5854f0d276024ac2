/*
 * Exposes the Java class PushTaskBean as a managed peer type with no callable members of its own,
 * used to wrap existing Java instances under a typed name or to be subclassed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Push.Extension.Mod {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.push.extension.mod']/class[@name='PushTaskBean']"
	[global::Android.Runtime.Register ("com/igexin/push/extension/mod/PushTaskBean", DoNotGenerateAcw=true)]
	public partial class PushTaskBean : global::Java.Lang.Object {
		/// <summary>
		/// Links the managed type to its Java class name; class_ref, JniPeerMembers and both
		/// Threshold overrides all read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/push/extension/mod/PushTaskBean", typeof (PushTaskBean));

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
		/// Only an existing Java reference can be wrapped, since no constructor here creates a new
		/// Java PushTaskBean; transfer says whether the wrapper takes over that reference.
		/// </summary>
		protected PushTaskBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
