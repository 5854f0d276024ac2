/*
 * Managed peer for the Java class com/galvorio/hms/api/GalvorioApiClient, with no members beyond
 * the JNI plumbing; in this code it appears as the first argument of IConnectionPostProcessor.Run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Api {

	[global::Android.Runtime.Register ("com/galvorio/hms/api/GalvorioApiClient", DoNotGenerateAcw=true)]
	public class GalvorioApiClient : global::Java.Lang.Object {
		/// <summary>
		/// Ties the Java class name to this type; ThresholdClass uses its static class handle, so
		/// no per-instance class reference is held or released.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/api/GalvorioApiClient", typeof (GalvorioApiClient));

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
		/// The only constructor wraps an existing Java object, so managed code cannot create a new
		/// Java instance; transfer decides whether this peer owns javaReference.
		/// </summary>
		protected GalvorioApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
