/*
 * Lets managed code call a Java BaseNotifyLayoutAdapter through IBaseNotifyLayoutAdapter, and lets
 * Java call back into a managed implementation. It exposes three int getters (layout, small icon,
 * title color) and an Init that takes a Context. Outgoing members look up their JNI method ID once
 * against the instance's runtime class and then call it on Handle. Incoming calls reach the static
 * n_ methods through delegates that the Get…Handler methods create on first request. The
 * constructor validates the handle and creates the global class reference that all lookups depend
 * on, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util
{
	/// <summary>
	/// <para>获取自定义通知栏 面向开发者开放类 </para>
	/// </summary>
	[Register ("com/selvabex/push/util/BaseNotifyLayoutAdapter", DoNotGenerateAcw=true)]
	internal class IBaseNotifyLayoutAdapterInvoker : global::Java.Lang.Object, global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter {

		/// <summary>
		/// Binds the Java class name to this type. java_class_ref reads the declared class handle
		/// from here for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/util/BaseNotifyLayoutAdapter", typeof (IBaseNotifyLayoutAdapterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class held in class_ref, so the value is zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, used for every GetMethodID call, and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a JNI handle to a managed IBaseNotifyLayoutAdapter, with ownership handled as
		/// transfer specifies.
		/// </summary>
		public static new IBaseNotifyLayoutAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBaseNotifyLayoutAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object of the wrong Java type fails with
		/// InvalidCastException before the wrapper keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.util.BaseNotifyLayoutAdapter"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting the reference keeps a second Dispose from deleting it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After validation, the local class reference is promoted to a global one so it survives
		/// the current JNI frame. The local reference is then deleted so it does not use up a
		/// local-reference slot.
		/// </summary>
		public IBaseNotifyLayoutAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the layout callback, created lazily and never cleared.
		/// </summary>
		static Delegate? cb_getNotificationLayout;
#pragma warning disable 0169
		static Delegate GetGetNotificationLayoutHandler ()
		{
			if (cb_getNotificationLayout == null)
				cb_getNotificationLayout = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetNotificationLayout));
			return cb_getNotificationLayout;
		}

		/// <summary>
		/// Java asks a managed implementation for its layout through this method. The receiver is
		/// looked up without taking over the Java reference.
		/// </summary>
		static int n_GetNotificationLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NotificationLayout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getNotificationLayout, zero until the first read.
		/// </summary>
		IntPtr id_getNotificationLayout;
		/// <summary>
		/// <para>获取该条通知的内容样式 </para>
		/// </summary>
		/// <returns>通知布局样式，在Notification中获取的UI均来自此</returns>
		/// <java-name>getNotificationLayout</java-name>
		[Register ("getNotificationLayout", "()I", "GetGetNotificationLayoutHandler")]
		public int NotificationLayout {
			// Lazy "()I" lookup followed by an int call. The int is a layout resource id.
			get {
				if (id_getNotificationLayout == IntPtr.Zero)
					id_getNotificationLayout = JNIEnv.GetMethodID (class_ref, "getNotificationLayout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getNotificationLayout);
			}
		}

		/// <summary>
		/// Delegate cache for the small-icon callback.
		/// </summary>
		static Delegate? cb_getSuitIconId;
#pragma warning disable 0169
		static Delegate GetGetSuitIconIdHandler ()
		{
			if (cb_getSuitIconId == null)
				cb_getSuitIconId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSuitIconId));
			return cb_getSuitIconId;
		}

		/// <summary>
		/// Forwards a Java request for the small icon to the managed SuitIconId.
		/// </summary>
		static int n_GetSuitIconId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SuitIconId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSuitIconId, resolved on first read.
		/// </summary>
		IntPtr id_getSuitIconId;
		/// <summary>
		/// <para>设置通知栏小图标 </para>
		/// </summary>
		/// <returns>小图标id</returns>
		/// <java-name>getSuitIconId</java-name>
		[Register ("getSuitIconId", "()I", "GetGetSuitIconIdHandler")]
		public int SuitIconId {
			// Looked up against class_ref once, then reused for every call.
			get {
				if (id_getSuitIconId == IntPtr.Zero)
					id_getSuitIconId = JNIEnv.GetMethodID (class_ref, "getSuitIconId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSuitIconId);
			}
		}

		/// <summary>
		/// Delegate cache for the title-color callback.
		/// </summary>
		static Delegate? cb_getTitleColor;
#pragma warning disable 0169
		static Delegate GetGetTitleColorHandler ()
		{
			if (cb_getTitleColor == null)
				cb_getTitleColor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTitleColor));
			return cb_getTitleColor;
		}

		/// <summary>
		/// Returns the managed TitleColor to Java as a plain int.
		/// </summary>
		static int n_GetTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TitleColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTitleColor, resolved on first read.
		/// </summary>
		IntPtr id_getTitleColor;
		/// <summary>
		/// <para>设置通知栏主标题字体颜色 低于etc5为主标题开关</para>
		/// </summary>
		/// <returns>#RRGGBB —— 字体颜色</returns>
		/// <java-name>getTitleColor</java-name>
		[Register ("getTitleColor", "()I", "GetGetTitleColorHandler")]
		public int TitleColor {
			// The color comes back as a plain int, with whatever packing the Java side uses.
			get {
				if (id_getTitleColor == IntPtr.Zero)
					id_getTitleColor = JNIEnv.GetMethodID (class_ref, "getTitleColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTitleColor);
			}
		}

		/// <summary>
		/// Delegate cache for the Init callback, with the _PPL_V shape (env, this, object, no
		/// result).
		/// </summary>
		static Delegate? cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Init_Landroid_content_Context_));
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// Unwraps the receiver and the Context, then passes the Context to the managed Init.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init(Context), looked up once.
		/// </summary>
		IntPtr id_init_Landroid_content_Context_;
		/// <summary>
		/// <para>初始化数据 </para>
		/// </summary>
		/// <java-name>init</java-name>
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public unsafe void Init (global::Android.Content.Context? p0)
		{
			// Resolved against the void init(Context) signature the first time this is called.
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			// Passes the Context's handle as the only argument of a void call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_init_Landroid_content_Context_, __args);
		}

	}
}
