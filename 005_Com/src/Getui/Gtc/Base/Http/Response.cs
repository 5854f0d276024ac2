/*
 * Managed binding for the Java Response class, limited to resolving that class by name and
 * wrapping existing Java instances. It is the type that Execute and Intercept hand back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Http {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.getui.gtc.base.http']/class[@name='Response']"
	[global::Android.Runtime.Register ("com/getui/gtc/base/http/Response", DoNotGenerateAcw=true)]
	public partial class Response : global::Java.Lang.Object {
		/// <summary>
		/// Static peer table keyed on the Java class name. Every class lookup below reads from it,
		/// so nothing per instance needs freeing.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/http/Response", typeof (Response));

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
			// Same class handle that class_ref returns, taken from the static table rather than
			// from the object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer mode decides whether the wrapper takes
		/// over ownership of javaReference.
		/// </summary>
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
