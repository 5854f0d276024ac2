/*
 * Gives managed code a typed wrapper for the Java Site class, tied to its Java name through shared
 * peer members. Only the handle constructor exists, so instances come from existing Java objects
 * or from managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk.Router.Boatman.Receive {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.sdk.router.boatman.receive']/class[@name='Site']"
	[global::Android.Runtime.Register ("com/igexin/sdk/router/boatman/receive/Site", DoNotGenerateAcw=true)]
	public partial class Site : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class name and the managed type; class_ref, JniPeerMembers and
		/// ThresholdClass all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/router/boatman/receive/Site", typeof (Site));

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
		/// Adopts an existing Java reference; transfer decides whether the wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		protected Site (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
