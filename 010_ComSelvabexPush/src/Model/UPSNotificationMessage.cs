/*
 * Managed peer of the Java class com/selvabex/push/model/UPSNotificationMessage, the type that
 * IPushMessageCallback hands to OnNotificationMessageArrived and OnNotificationMessageClicked. It
 * binds no fields or methods, so a receiver can hold the object or pass it on but can read nothing
 * from it in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.model']/class[@name='UPSNotificationMessage']"
	[global::Android.Runtime.Register ("com/selvabex/push/model/UPSNotificationMessage", DoNotGenerateAcw=true)]
	public class UPSNotificationMessage : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every property below, and the class name string has to match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/model/UPSNotificationMessage", typeof (UPSNotificationMessage));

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
		/// Wraps an existing Java handle; since it is protected, only subclasses can construct one
		/// from C#.
		/// </summary>
		protected UPSNotificationMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
