/*
 * Exposes three Java classes from com.galvorio.hmf.tasks to managed code as Xamarin.Android JNI
 * peers. Each peer class holds a static JniPeerMembers keyed by its Java class name, and its
 * constructors, Token and Cancel reach the Java object through it. For Token and Cancel, a handler
 * delegate lets Java call back into managed code: the n_ method finds the managed peer for the
 * Java object and calls its virtual member. The listener implementor turns a Java cancel callback
 * into a call to an EventHandler with a stored sender.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Galvorio.Hmf.Tasks {
	[Register ("com/galvorio/hmf/tasks/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : Java.Lang.Object {
		/// <summary>
		/// A const, so callers read the value directly without any JNI call.
		/// </summary>
		[Register ("APPLICATION_ID")]
		public const  string ApplicationId = "com.galvorio.hmf.tasks";
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by class_ref, ThresholdClass, ThresholdType and the constructors; it is static
		/// readonly, so it is set once when the type initializes.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/BuildConfig", typeof (BuildConfig));

		[Register ("BUILD_TYPE")]
		public const  string BuildType = "release";
		[Register ("DEBUG")]
		public const  bool Debug = false;
		[Register ("FLAVOR")]
		public const  string Flavor = "";
		[Register ("VERSION_CODE")]
		public const  int VersionCode = 1;
		[Register ("VERSION_NAME")]
		public const  string VersionName = "";
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call creates an empty peer; the Java object is only created below if nothing
		/// has bound a handle yet.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this peer, and
			// creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than BuildConfig, so the instance is created for
				// the actual class of this object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the peer, which takes ownership of
				// it, so it is not released separately.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Must run after SetHandle, because finishing construction works on the handle
				// that is now bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
	[Register ("com/galvorio/hmf/tasks/CancellationTokenSource", DoNotGenerateAcw=true)]
	public class CancellationTokenSource : Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/CancellationTokenSource", typeof (CancellationTokenSource));

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		/// that reference.
		/// </summary>
		protected CancellationTokenSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CancellationTokenSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getToken;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first use and reuses it after that.
		/// </summary>
		static Delegate GetGetTokenHandler ()
		{
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToken);
			return cb_getToken;
		}

		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI caller and must not
			// be released here.
			CancellationTokenSource __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hmf.Tasks.CancellationTokenSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Token value goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Token);
		}
#pragma warning restore 0169

		public virtual unsafe CancellationToken Token {
			[Register ("getToken", "()Lcom/galvorio/hmf/tasks/CancellationToken;", "GetGetTokenHandler")]
			get {
				const string __id = "getToken.()Lcom/galvorio/hmf/tasks/CancellationToken;";
				try {
					// A virtual Java call, so an override of getToken on the Java side is the one
					// that runs.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the returned local reference and gives back a
					// managed CancellationToken for it.
					return global::Java.Lang.Object.GetObject<Com.Galvorio.Hmf.Tasks.CancellationToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			CancellationTokenSource __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hmf.Tasks.CancellationTokenSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Cancel is virtual, so a managed override runs when Java calls cancel on this object.
			__this.Cancel ();
		}
#pragma warning restore 0169

		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
	[Register ("mono/com/galvorio/hmf/tasks/OnCanceledListenerImplementor")]
	internal sealed class IOnCanceledListenerImplementor : global::Java.Lang.Object, global::Com.Galvorio.Hmf.Tasks.IOnCanceledListener {
		/// <summary>
		/// Passed unchanged as the sender argument each time Handler is invoked.
		/// </summary>
		object sender;

		public unsafe IOnCanceledListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);

			this.sender = sender;
		}

		public EventHandler Handler;
		public void OnCanceled ()
		{
			// Copies the field first, so a handler removed between the null check and the call
			// cannot cause a null call.
			var handler = Handler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}
		
		/// <summary>
		/// True when no handler is attached, meaning a callback would have nothing to invoke.
		/// </summary>
		internal static bool __IsEmpty (IOnCanceledListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
