/*
 * Binds the Java enum class com.xiaomi.push.service.module.PushChannelRegion as a managed peer
 * type. The static _members table holds the Java class name and the managed type, and is shared by
 * every instance. The three overridden properties hand that table, the Java class handle and this
 * managed type to the Java.Lang.Enum base, which looks up the Java members through them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Xiaomi.Push.Service.Module
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.xiaomi.push.service.module']/class[@name='PushChannelRegion']"
	[global::Android.Runtime.Register ("com/xiaomi/push/service/module/PushChannelRegion", DoNotGenerateAcw=true)]
	public sealed class PushChannelRegion : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/xiaomi/push/service/module/PushChannelRegion", typeof (PushChannelRegion));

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
		/// Only wraps a Java reference that already exists; transfer tells the base whether the
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal PushChannelRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
