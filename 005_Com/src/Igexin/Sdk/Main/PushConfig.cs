/*
 * Exposes a Java push-configuration class to managed code. Its numeric and class-name constants
 * are copied in as compile-time constants. One static boolean field is read and written live
 * through JNI. A constructor creates a new Java instance, or adopts one that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk.Main
{
	[Register("com/igexin/sdk/main/PushConfig", DoNotGenerateAcw = true)]
	public class PushConfig : Java.Lang.Object
	{
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/igexin/sdk/main/PushConfig", typeof(PushConfig));

		/// <summary>
		/// The `const` values are compiled into callers, so a change on the Java side is not seen
		/// until this file is updated and recompiled.
		/// </summary>
		[Register("GTC_CORE_CLASS_NAME")]
		public const string GtcCoreClassName = "com.igexin.push.core.stub.GtcCore";

		[Register("MESSAGE_INTEVAL")]
		public const long MessageInteval = 1000L;

		[Register("MESSAGE_MAX_SIZE")]
		public const long MessageMaxSize = 4096L;

		[Register("PUSH_CORE_CLASS_NAME")]
		public const string PushCoreClassName = "com.igexin.push.core.stub.PushCore";

		[Register("TAGS_INTEVAL")]
		public const long TagsInteval = 1000L;

		[Register("TAGS_MAX_NUMBER")]
		public const long TagsMaxNumber = 200L;

		[Register("SHOW_LOCAL_LOG")]
		public static bool ShowLocalLog
		{
			// In `"SHOW_LOCAL_LOG.Z"`, `Z` is the JNI type code for boolean. Each get and set goes
			// straight to the Java static field, with no caching.
			get { return _members.StaticFields.GetBooleanValue("SHOW_LOCAL_LOG.Z"); }
			set { _members.StaticFields.SetValue("SHOW_LOCAL_LOG.Z", value); }
		}

		internal static nint class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected PushConfig(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe PushConfig() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this instance, so no new
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing `GetType()` lets a managed subclass get its own Java peer type. `SetHandle`
			// must run before `FinishCreateInstance`, which runs the Java constructor on that
			// handle.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}
	}
	
}
