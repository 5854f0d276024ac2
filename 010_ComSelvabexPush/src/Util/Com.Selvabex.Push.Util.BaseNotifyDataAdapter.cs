/*
 * Lets managed code call a Java BaseNotifyDataAdapter object through the IBaseNotifyDataAdapter
 * interface, and lets Java call back into a managed implementation of that interface. Outgoing
 * calls go through the properties and methods: each one looks up its JNI method ID once against
 * the wrapped object's runtime class and then invokes it on Handle. Incoming calls arrive at the
 * static n_ methods. Java reaches them through delegates that the Get…Handler methods named in the
 * Register attributes create on first request; each n_ method finds the managed peer and forwards
 * to the interface member. The constructor must finish before any outgoing call, because it
 * validates the handle and creates the global class reference that every method-ID lookup uses and
 * that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util
{
	/// <summary>
	/// <para>提供给Push拉起默认推送消息用的Notification的UI接口。 有开发者自定义推送UI需求，通过客户端设置自定义的Adapter接口实现类型。 V3.0.9.0之前版本IBaseNotifyDataAdapter接口，V3.0.9.0之后，改为BaseNotifyDataAdapter抽象类。</para>
	/// </summary>
	[Register ("com/selvabex/push/util/BaseNotifyDataAdapter", DoNotGenerateAcw=true)]
	internal class IBaseNotifyDataAdapterInvoker : global::Java.Lang.Object, global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter {

		/// <summary>
		/// Binds the Java class name to this type. java_class_ref reads the handle of that declared
		/// class from here, and Validate uses it for its type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/util/BaseNotifyDataAdapter", typeof (IBaseNotifyDataAdapterInvoker));

		/// <summary>
		/// This is the declared Java class. It is not the wrapped object's runtime class, which is
		/// held in class_ref.
		/// </summary>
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
			// Returns the per-instance runtime class. After Dispose this value is zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, all
		/// method-ID lookups below resolve against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw JNI handle to a managed IBaseNotifyDataAdapter. The transfer argument says
		/// whether the caller's reference is handed over.
		/// </summary>
		public static new IBaseNotifyDataAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBaseNotifyDataAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose Java object is not a
		/// BaseNotifyDataAdapter throws InvalidCastException, naming both classes, before the
		/// wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.util.BaseNotifyDataAdapter"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once. Zeroing the field makes a repeated
		/// Dispose skip DeleteGlobalRef, and the base cleanup still runs afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here. Validate runs first. GetObjectClass then returns a local reference,
		/// which is promoted to a global one so it outlives the current JNI frame. The local
		/// reference is then deleted so it does not hold a local-reference slot.
		/// </summary>
		public IBaseNotifyDataAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, null until Java first asks for the handler. Access is not
		/// locked, so two first calls at the same time may each create a delegate.
		/// </summary>
		static Delegate? cb_getDefaultNotifyIcon;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of DefaultNotifyIcon. It wraps n_GetDefaultNotifyIcon as
		/// a delegate taking (env, this) and returning an int.
		/// </summary>
		static Delegate GetGetDefaultNotifyIconHandler ()
		{
			if (cb_getDefaultNotifyIcon == null)
				cb_getDefaultNotifyIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDefaultNotifyIcon));
			return cb_getDefaultNotifyIcon;
		}

		/// <summary>
		/// Java calls this when a managed implementation must supply the icon. It looks up the
		/// managed peer without taking ownership of the Java reference and returns the property
		/// value as a JNI int.
		/// </summary>
		static int n_GetDefaultNotifyIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefaultNotifyIcon;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getDefaultNotifyIcon;
		/// <summary>
		/// <para>必须实现，设置notification的Icon，arm64-v8系统由于系统特性限制，返回API31对应的R.drawable.selvabex_push_notification_small_icon， arm64-v8以外的系统，优先使用android.R.mipmap.sym_def_app_icon </para>
		/// </summary>
		/// <returns>Icon Id</returns>
		/// <java-name>getDefaultNotifyIcon</java-name>
		[Register ("getDefaultNotifyIcon", "()I", "GetGetDefaultNotifyIconHandler")]
		public int DefaultNotifyIcon {
			// Looks up the "()I" method on first use, then makes a virtual int call on the wrapped
			// object. The result is an Android resource id.
			get {
				if (id_getDefaultNotifyIcon == IntPtr.Zero)
					id_getDefaultNotifyIcon = JNIEnv.GetMethodID (class_ref, "getDefaultNotifyIcon", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDefaultNotifyIcon);
			}
		}

		/// <summary>
		/// Same lazy-delegate scheme as the icon handler, used for the small-icon getter.
		/// </summary>
		static Delegate? cb_getDefaultSmallIconId;
#pragma warning disable 0169
		static Delegate GetGetDefaultSmallIconIdHandler ()
		{
			if (cb_getDefaultSmallIconId == null)
				cb_getDefaultSmallIconId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetDefaultSmallIconId));
			return cb_getDefaultSmallIconId;
		}

		/// <summary>
		/// Forwards a Java call for the small icon to the managed implementation's
		/// DefaultSmallIconId.
		/// </summary>
		static int n_GetDefaultSmallIconId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DefaultSmallIconId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDefaultSmallIconId, resolved on first read.
		/// </summary>
		IntPtr id_getDefaultSmallIconId;
		/// <summary>
		/// <para>公服默认的smallIcon。Android8.0需要配置 </para>
		/// </summary>
		/// <returns>SmallIcon id</returns>
		/// <java-name>getDefaultSmallIconId</java-name>
		[Register ("getDefaultSmallIconId", "()I", "GetGetDefaultSmallIconIdHandler")]
		public int DefaultSmallIconId {
			// Resolved once against class_ref and then reused for every read.
			get {
				if (id_getDefaultSmallIconId == IntPtr.Zero)
					id_getDefaultSmallIconId = JNIEnv.GetMethodID (class_ref, "getDefaultSmallIconId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDefaultSmallIconId);
			}
		}

		static Delegate? cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _PPL_I shape: env, this, one object argument, int result.
		/// </summary>
		static Delegate GetGetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_Handler ()
		{
			if (cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ == null)
				cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_));
			return cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_;
		}

		/// <summary>
		/// Unwraps both the receiver and the notification item. When Java passes a null item, p0
		/// arrives as null, and the implementation must handle that.
		/// </summary>
		static int n_GetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Selvabex.Push.Model.InsideNotificationItem? p0 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.InsideNotificationItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned values line up with NotifyAdapterUtil.NotifyMultitermStyle (1) and
			// NotifySingleStyle (0).
			int __ret = __this.GetNotifyMode (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_;
		/// <summary>
		/// <para>获取通知展示的样式是普通通知还是合并通知 </para>
		/// </summary>
		/// <returns>1是合并通知，0是普通通知</returns>
		/// <java-name>getNotifyMode</java-name>
		[Register ("getNotifyMode", "(Lcom/selvabex/push/model/InsideNotificationItem;)I", "GetGetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_Handler")]
		public unsafe int GetNotifyMode (global::Com.Selvabex.Push.Model.InsideNotificationItem? p0)
		{
			// The lookup uses the full parameter signature, so it binds only the overload that
			// takes an InsideNotificationItem.
			if (id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ == IntPtr.Zero)
				id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ = JNIEnv.GetMethodID (class_ref, "getNotifyMode", "(Lcom/selvabex/push/model/InsideNotificationItem;)I");
			// A single stack-allocated argument slot. new JValue(p0) carries p0's JNI handle into
			// the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_, __args);
			return __ret;
		}

		static Delegate? cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _PPL_V shape: env, this, one object argument, no result.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Init_Landroid_content_Context_));
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this to hand a Context to a managed implementation. The Context is unwrapped
		/// without taking ownership of its reference.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init(Context), resolved on first call.
		/// </summary>
		IntPtr id_init_Landroid_content_Context_;
		/// <summary>
		/// <para>初始化数据</para>
		/// </summary>
		/// <java-name>init</java-name>
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public unsafe void Init (global::Android.Content.Context? p0)
		{
			// The ID is bound to the void init(Context) signature and looked up only once.
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			// The Context's handle is passed as the only argument to a void call on the wrapped
			// object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_init_Landroid_content_Context_, __args);
		}

	}
}
