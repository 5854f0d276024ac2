/*
 * Gives managed code the Java NotifyUtil, whose two static calls take a Context and return the
 * notification data adapter and layout adapter that are in effect. Each call passes the Context's
 * handle, invokes the Java method by its "name.signature" key, and converts the returned local
 * reference into a managed object typed as IBaseNotifyDataAdapter or IBaseNotifyLayoutAdapter. The
 * returned wrappers can then be used through the adapters' members to read icons, layout, title
 * color and notify mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util
{
	/// <summary>
	/// <para>Notification通知UI接口获取及主题设置工具类。 </para>
	/// </summary>
	[Register ("com/selvabex/push/util/NotifyUtil", DoNotGenerateAcw=true)]
	public class NotifyUtil : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class itself, taken from _members.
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
		/// Per-class member table. It caches the method lookups for the static calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/util/NotifyUtil", typeof (NotifyUtil));

		/// <summary>
		/// Wraps an existing Java NotifyUtil. The transfer argument says who owns javaReference.
		/// </summary>
		protected NotifyUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe NotifyUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, so only one Java object backs this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The wrapper takes over the new local reference between the start and finish
				// steps of creating the Java object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>获取PUSH 调起的通知的UI展示样式</para>
		/// </summary>
		/// <returns>创建Notification的Builder自定义适配接配器类</returns>
		/// <java-name>getNotifyDataAdapter</java-name>
		[Register ("getNotifyDataAdapter", "(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyDataAdapter;", "")]
		public static unsafe global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter? GetNotifyDataAdapter (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context becomes a null JNI reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNotifyDataAdapter.(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyDataAdapter;", __args);
				// TransferLocalRef hands the returned local reference to the managed result. A
				// returned Java null yields a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Context reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>获取PUSH 调起的通知的内容布局样式</para>
		/// </summary>
		/// <returns>自定义通知栏的内容布局样式接口</returns>
		/// <java-name>getNotifyLayoutAdapter</java-name>
		[Register ("getNotifyLayoutAdapter", "(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyLayoutAdapter;", "")]
		public static unsafe global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter? GetNotifyLayoutAdapter (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Context's handle, or a zero reference when it is null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNotifyLayoutAdapter.(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyLayoutAdapter;", __args);
				// Converts the returned reference into an IBaseNotifyLayoutAdapter and takes over
				// the local reference. A null reference yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds p0 alive for the duration of the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
