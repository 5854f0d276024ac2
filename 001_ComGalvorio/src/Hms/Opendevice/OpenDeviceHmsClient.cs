/*
 * Binds the Java class com/galvorio/hms/opendevice/OpenDeviceHmsClient, a subclass of HmsClient,
 * so managed code can create one and pass it to Java. A static JniPeerMembers table, built from
 * the JNI class name, serves the overrides and the four-argument constructor. That constructor
 * creates the Java object, binds its handle to this peer, and then finishes the Java constructor
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Opendevice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.opendevice']/class[@name='OpenDeviceHmsClient']"
	[global::Android.Runtime.Register ("com/galvorio/hms/opendevice/OpenDeviceHmsClient", DoNotGenerateAcw=true)]
	public class OpenDeviceHmsClient : global::Com.Galvorio.Hms.Common.Internal.HmsClient {

		/// <summary>
		/// Reads the JNI class handle from _members. The type initializer builds _members before
		/// any static getter runs.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base compare an instance's runtime type with
		/// this bound type when it dispatches inherited Java methods.
		/// </summary>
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
		/// Wraps an existing Java object by its handle without creating a new one. The transfer
		/// argument says whether this peer takes over the reference.
		/// </summary>
		protected OpenDeviceHmsClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/hms/opendevice/OpenDeviceHmsClient", typeof (global::Com.Galvorio.Hms.Opendevice.OpenDeviceHmsClient));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.opendevice']/class[@name='OpenDeviceHmsClient']/constructor[@name='OpenDeviceHmsClient' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.hms.common.internal.ClientSettings'] and parameter[3][@type='com.galvorio.hms.common.internal.BaseHmsClient.OnConnectionFailedListener'] and parameter[4][@type='com.galvorio.hms.common.internal.BaseHmsClient.ConnectionCallbacks']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/hms/common/internal/ClientSettings;Lcom/galvorio/hms/common/internal/BaseHmsClient$OnConnectionFailedListener;Lcom/galvorio/hms/common/internal/BaseHmsClient$ConnectionCallbacks;)V", "")]
		public unsafe OpenDeviceHmsClient (global::Android.Content.Context p0, global::Com.Galvorio.Hms.Common.Internal.ClientSettings p1, global::Com.Galvorio.Hms.Common.Internal.BaseHmsClient.IOnConnectionFailedListener p2, global::Com.Galvorio.Hms.Common.Internal.BaseHmsClient.IConnectionCallbacks p3) : base (
			global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A non-zero handle means a Java object is
			// already bound, so no second one is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

				// This signature must match the Java constructor's parameter types exactly,
				// including the $ in the nested interface names, or the lookup fails.
				const string __id = "(Landroid/content/Context;Lcom/galvorio/hms/common/internal/ClientSettings;Lcom/galvorio/hms/common/internal/BaseHmsClient$OnConnectionFailedListener;Lcom/galvorio/hms/common/internal/BaseHmsClient$ConnectionCallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument becomes IntPtr.Zero, which Java sees as null. p2 and p3 are cast
				// to Java.Lang.Object, so their implementations must derive from it or the cast
				// throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is taken before FinishCreateInstance, so the peer is already bound
				// while the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The stackalloc array holds only raw handles, which the GC cannot see. Each
				// argument is therefore kept alive until the Java call returns, even if it throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}
	}
}
