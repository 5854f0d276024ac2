/*
 * Gives managed code the Java NotifyAdapterUtil: constants for the two notification styles and the
 * channel id, plus static calls that cancel notifications, remove one by id, and set a notify id.
 * Every static call packs its arguments into a stack-allocated array and invokes the Java method
 * by its "name.signature" key through _members.StaticMethods. Calls that pass a Context keep it
 * alive until the Java call returns. The style constants are the same values that
 * IBaseNotifyDataAdapter.GetNotifyMode returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util
{
	/// <summary>
	/// <para>工具类，提供将本地通知和调起通知适配器归类适配方案 </para>
	/// </summary>
	[Register ("com/selvabex/push/util/NotifyAdapterUtil", DoNotGenerateAcw=true)]
	public class NotifyAdapterUtil : global::Java.Lang.Object {
		/// <summary>
		/// <para>合并通知 </para>
		/// </summary>
		[Register ("NOTIFY_MULTITERM_STYLE")]
		public const int NotifyMultitermStyle = (int) 1;
		/// <summary>
		/// <para>普通通知 </para>
		/// </summary>
		[Register ("NOTIFY_SINGLE_STYLE")]
		public const int NotifySingleStyle = (int) 0;
		/// <summary>
		/// <para>渠道id。 </para>
		/// </summary>
		[Register ("PRIMARY_CHANNEL")]
		public const string PrimaryChannel = (string) "selvabex_push_channel";

		/// <summary>
		/// Handle of the Java class, read from _members. It is not a per-instance reference.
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
		/// The class-wide peer-member table. Static and instance invocations look up and cache
		/// their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/util/NotifyAdapterUtil", typeof (NotifyAdapterUtil));

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides who owns javaReference.
		/// </summary>
		protected NotifyAdapterUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe NotifyAdapterUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish with SetHandle between them, so the
				// wrapper takes ownership of the new local reference (TransferLocalRef) before the
				// ()V construction step is completed.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>取消错误的招手通知/因允许通知栏权限不全导致无法成功展示招手通知 取消已发送的具有相同的NotifyId通知 </para>
		/// </summary>
		/// <java-name>cancelNotify</java-name>
		[Register ("cancelNotify", "(Landroid/content/Context;)V", "")]
		public static unsafe void CancelNotify (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as a null JNI reference. Otherwise its Handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("cancelNotify.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not released
				// while Java is using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// <para>撤销并删除指定id的通知 </para>
		/// </summary>
		/// <returns>是否存在指定id通知</returns>
		/// <java-name>repealNotifyById</java-name>
		[Register ("repealNotifyById", "(Landroid/content/Context;J)Z", "")]
		public static unsafe bool RepealNotifyById (global::Android.Content.Context? p0, long p1)
		{
			try {
				// Two argument slots: the Context handle and the notification id as a Java long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The Java boolean result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("repealNotifyById.(Landroid/content/Context;J)Z", __args);
				return __rm;
			} finally {
				// Same KeepAlive guard as in CancelNotify, for the duration of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/method[@name='setNotifyId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNotifyId", "(I)V", "")]
		public static unsafe void SetNotifyId (int p0)
		{
			try {
				// Only an int is passed here, so there is no managed object to keep alive and the
				// finally block is empty.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.StaticMethods.InvokeVoidMethod ("setNotifyId.(I)V", __args);
			} finally {
			}
		}

	}
}
