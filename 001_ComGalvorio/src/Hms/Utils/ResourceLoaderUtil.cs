/*
 * Binds an existing Java class as an abstract managed peer with no callable Java methods. Because
 * it is abstract, a managed instance can exist only through a derived type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Utils {

	[global::Android.Runtime.Register ("com/galvorio/hms/utils/ResourceLoaderUtil", DoNotGenerateAcw=true)]
	public abstract class ResourceLoaderUtil : global::Java.Lang.Object {
		/// <summary>
		/// Per-type lookup table for the Java class, shared by all instances of this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/utils/ResourceLoaderUtil", typeof (ResourceLoaderUtil));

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
		/// Derived types chain here with a handle to an existing Java object and say whether they
		/// take over its JNI reference.
		/// </summary>
		protected ResourceLoaderUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
