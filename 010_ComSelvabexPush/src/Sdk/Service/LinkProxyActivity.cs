/*
 * Managed peer of the Java activity com/selvabex/push/sdk/service/LinkProxyActivity, derived from
 * Android's Activity so that C# can treat it as one. DoNotGenerateAcw=true means no new Java class
 * is made for this C# type, and the existing Java class stands for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Sdk.Service {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk.service']/class[@name='LinkProxyActivity']"
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/service/LinkProxyActivity", DoNotGenerateAcw=true)]
	public class LinkProxyActivity : global::Android.App.Activity {
		/// <summary>
		/// Peer table keyed by the activity's JNI class name; the three overrides below read the
		/// handle and the managed type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/service/LinkProxyActivity", typeof (LinkProxyActivity));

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
		/// Protected wrapping constructor: the runtime calls it for an existing Java handle, and
		/// transfer decides who owns the reference.
		/// </summary>
		protected LinkProxyActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
