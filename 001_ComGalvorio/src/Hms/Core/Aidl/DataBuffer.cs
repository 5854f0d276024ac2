/*
 * Binds an existing Java class as a managed peer so its instances can be passed as arguments, as
 * to IAIDLInvoke's AsyncCall and SyncCall.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Galvorio.Hms.Core.Aidl;

[Register("com/galvorio/hms/core/aidl/DataBuffer", DoNotGenerateAcw = true)]
public class DataBuffer : Object
{
	/// <summary>
	/// Per-type table naming the Java class; the threshold properties below read from it.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/core/aidl/DataBuffer", typeof(DataBuffer));

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers => _members;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected override Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Wraps a Java object that already exists; transfer decides whether the new wrapper owns the
	/// JNI reference.
	/// </summary>
	protected DataBuffer(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}
}
