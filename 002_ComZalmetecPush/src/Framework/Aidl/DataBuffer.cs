/*
 * Binds an existing Java class as a managed peer so its instances can travel as arguments, as in
 * IPushInvoke.Call and IPushCallback.OnResult further on. The class exposes no Java methods of its
 * own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Framework.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalmetec.push.framework.aidl']/class[@name='DataBuffer']"
	[global::Android.Runtime.Register ("com/zalmetec/push/framework/aidl/DataBuffer", DoNotGenerateAcw=true)]
	public class DataBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Type-wide table that ties this managed class to its Java counterpart. The string must
		/// match the Java class name given in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/framework/aidl/DataBuffer", typeof (DataBuffer));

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
		/// The only constructor wraps an object Java already created, taking or leaving its JNI
		/// reference according to transfer.
		/// </summary>
		protected DataBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
