/*
 * Wraps a Java activity class so it can be created from C# and sits in the managed type hierarchy
 * under its Java base. The static peer-member table locates the Java class. The constructors
 * either adopt a handle that already exists or create and construct a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Sdk {
	[Register ("com/selvabex/push/sdk/LinkProxyClientActivity", DoNotGenerateAcw = true)]
	public class LinkProxyClientActivity : Com.Selvabex.Push.Sdk.Service.LinkProxyActivity {
		/// <summary>
		/// Ties this managed type to its Java class name; the class handle and the constructor
		/// lookups below all resolve through this single table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/LinkProxyClientActivity", typeof (LinkProxyClientActivity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LinkProxyClientActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe LinkProxyClientActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already set means the Java side is building this object, so a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The order matters: allocate the Java object, take ownership of its local reference,
			// then run the Java "()V" constructor on the handle that SetHandle has just stored.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
