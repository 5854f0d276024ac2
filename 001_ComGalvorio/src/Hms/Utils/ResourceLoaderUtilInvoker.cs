/*
 * Gives a concrete managed type for wrapping Java ResourceLoaderUtil references, using its own
 * peer-member table so calls resolve against that Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Utils {
	[Register ("com/galvorio/hms/utils/ResourceLoaderUtil", DoNotGenerateAcw = true)]
	internal class ResourceLoaderUtilInvoker : ResourceLoaderUtil {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/utils/ResourceLoaderUtil", typeof (ResourceLoaderUtilInvoker));

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		public ResourceLoaderUtilInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
