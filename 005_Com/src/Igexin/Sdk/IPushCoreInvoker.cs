/*
 * Wraps a Java object implementing the IPushCore interface so managed code can call it, and
 * carries the callbacks that pass Java calls to a managed IPushCore. Each interface method comes
 * in two directions: the public method looks up a JNI method ID on the wrapped object's runtime
 * class, once per wrapper, and calls it through the object's handle; the static n_ method, wrapped
 * in a delegate built by its Get…Handler method, turns incoming handles into managed objects and
 * calls the managed implementation. The constructor validates the handle and keeps a global
 * reference to the object's class, which every lookup uses and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Sdk {
	[global::Android.Runtime.Register ("com/igexin/sdk/IPushCore", DoNotGenerateAcw=true)]
	internal partial class IPushCoreInvoker : global::Java.Lang.Object, IPushCore {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// One table tied to the Java interface name; java_class_ref, which Validate checks
		/// against, and the JniPeerMembers and ThresholdType overrides all come from it.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/igexin/sdk/IPushCore", typeof (IPushCoreInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object rather than the interface, the same
			// class every GetMethodID call below resolves against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, set once in the constructor and
		/// valid until Dispose; it is an instance field because each wrapped object may be a
		/// different implementing class.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Igexin.Sdk.IPushCore? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so an object that does not implement the
		/// interface is rejected before it is wrapped; a java.lang.String handle, for example,
		/// throws InvalidCastException naming java.lang.String as the source type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.igexin.sdk.IPushCore"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a repeated Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor has already taken the handle at this point, so Handle is valid for
		/// GetObjectClass.
		/// </summary>
		public IPushCoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass dies with the current JNI frame, so a global
			// reference is made for later calls and the local one freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so all wrappers share one delegate; it stays null until the handler method is
		/// first called.
		/// </summary>
		static Delegate? cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetOnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_Handler ()
		{
			// The cast to _JniMarshal_PPLL_V must match the n_ method exactly: two leading
			// handles, two object handles and no return value.
			if (cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ == null)
				cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_);
			return cb_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_;
		}

		static void n_OnActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Handles passed in by Java belong to the calling frame, hence DoNotTransfer for the
			// target and both arguments.
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityConfigurationChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up; the ID is cached per wrapper since it belongs to
		/// class_ref, which can differ between wrappers.
		/// </summary>
		IntPtr id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_;
		public unsafe void OnActivityConfigurationChanged (global::Android.App.Activity? p0, global::Android.Content.Res.Configuration? p1)
		{
			if (id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onActivityConfigurationChanged", "(Landroid/app/Activity;Landroid/content/res/Configuration;)V");
			// Arguments go into the stack array in the order of the Java signature: the Activity
			// first, then the Configuration.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod dispatches virtually, so the implementing class's own override runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityConfigurationChanged_Landroid_app_Activity_Landroid_content_res_Configuration_, __args);
		}

		static Delegate? cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetOnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_Handler ()
		{
			if (cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ == null)
				cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_);
			return cb_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_;
		}

		static bool n_OnActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.IMenu? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed implementation's bool is returned to the Java caller unchanged.
			return __this.OnActivityCreateOptionsMenu (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_;
		public unsafe bool OnActivityCreateOptionsMenu (global::Android.App.Activity? p0, global::Android.Views.IMenu? p1)
		{
			if (id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ == IntPtr.Zero)
				id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_ = JNIEnv.GetMethodID (class_ref, "onActivityCreateOptionsMenu", "(Landroid/app/Activity;Landroid/view/Menu;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java boolean result becomes the method's return value directly.
			bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onActivityCreateOptionsMenu_Landroid_app_Activity_Landroid_view_Menu_, __args);
			return __rm;
		}

		static Delegate? cb_onActivityDestroy_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityDestroy_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityDestroy_Landroid_app_Activity_ == null)
				cb_onActivityDestroy_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityDestroy_Landroid_app_Activity_);
			return cb_onActivityDestroy_Landroid_app_Activity_;
		}

		static void n_OnActivityDestroy_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null Activity handle on the Java side reaches the implementation as whatever
			// GetObject returns for it.
			__this.OnActivityDestroy (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityDestroy_Landroid_app_Activity_;
		public unsafe void OnActivityDestroy (global::Android.App.Activity? p0)
		{
			if (id_onActivityDestroy_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityDestroy_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityDestroy", "(Landroid/app/Activity;)V");
			// A single slot, since onActivityDestroy takes only the Activity.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityDestroy_Landroid_app_Activity_, __args);
		}

		static Delegate? cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ == null)
				cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_OnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_);
			return cb_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// The int arrives by value and is passed on as is; only the Activity and KeyEvent handles
		/// need wrapping.
		/// </summary>
		static bool n_OnActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent? p2 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnActivityKeyDown (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_;
		public unsafe bool OnActivityKeyDown (global::Android.App.Activity? p0, int p1, global::Android.Views.KeyEvent? p2)
		{
			if (id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ == IntPtr.Zero)
				id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onActivityKeyDown", "(Landroid/app/Activity;ILandroid/view/KeyEvent;)Z");
			// Three slots in signature order: index 0 the Activity, index 1 the int, index 2 the
			// KeyEvent, matching "(Landroid/app/Activity;ILandroid/view/KeyEvent;)Z".
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The Java boolean result is returned to the caller unchanged.
			bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onActivityKeyDown_Landroid_app_Activity_ILandroid_view_KeyEvent_, __args);
			return __rm;
		}

		static Delegate? cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_Handler ()
		{
			if (cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ == null)
				cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_);
			return cb_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_;
		}

		static void n_OnActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Intent handle is wrapped the same way as the Activity, without taking ownership.
			global::Android.Content.Intent? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityNewIntent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_;
		public unsafe void OnActivityNewIntent (global::Android.App.Activity? p0, global::Android.Content.Intent? p1)
		{
			if (id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
				id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityNewIntent", "(Landroid/app/Activity;Landroid/content/Intent;)V");
			// Two slots, Activity then Intent, as in
			// "(Landroid/app/Activity;Landroid/content/Intent;)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityNewIntent_Landroid_app_Activity_Landroid_content_Intent_, __args);
		}

		static Delegate? cb_onActivityPause_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityPause_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityPause_Landroid_app_Activity_ == null)
				cb_onActivityPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityPause_Landroid_app_Activity_);
			return cb_onActivityPause_Landroid_app_Activity_;
		}

		static void n_OnActivityPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the Activity handle needs wrapping; the call returns nothing to Java.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityPause (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityPause_Landroid_app_Activity_;
		public unsafe void OnActivityPause (global::Android.App.Activity? p0)
		{
			if (id_onActivityPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityPause", "(Landroid/app/Activity;)V");
			// The same one-slot pattern as onActivityDestroy, with its own cached ID for
			// onActivityPause.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityPause_Landroid_app_Activity_, __args);
		}

		static Delegate? cb_onActivityRestart_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityRestart_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityRestart_Landroid_app_Activity_ == null)
				cb_onActivityRestart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityRestart_Landroid_app_Activity_);
			return cb_onActivityRestart_Landroid_app_Activity_;
		}

		static void n_OnActivityRestart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Activity without taking ownership, then hands it to the managed
			// OnActivityRestart.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityRestart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityRestart_Landroid_app_Activity_;
		public unsafe void OnActivityRestart (global::Android.App.Activity? p0)
		{
			// Looked up only on the first call through this wrapper; later calls reuse the cached
			// ID.
			if (id_onActivityRestart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityRestart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityRestart", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityRestart_Landroid_app_Activity_, __args);
		}

		static Delegate? cb_onActivityResume_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityResume_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityResume_Landroid_app_Activity_ == null)
				cb_onActivityResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityResume_Landroid_app_Activity_);
			return cb_onActivityResume_Landroid_app_Activity_;
		}

		static void n_OnActivityResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same shape as the other single-Activity callbacks; only the method invoked differs.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResume (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityResume_Landroid_app_Activity_;
		public unsafe void OnActivityResume (global::Android.App.Activity? p0)
		{
			if (id_onActivityResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityResume", "(Landroid/app/Activity;)V");
			// One slot for the Activity, matching "(Landroid/app/Activity;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityResume_Landroid_app_Activity_, __args);
		}

		static Delegate? cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityStart_Landroid_app_Activity_Landroid_content_Intent_Handler ()
		{
			if (cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ == null)
				cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivityStart_Landroid_app_Activity_Landroid_content_Intent_);
			return cb_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_;
		}

		static void n_OnActivityStart_Landroid_app_Activity_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both object arguments are wrapped without ownership before OnActivityStart is
			// called.
			global::Android.Content.Intent? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStart (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_;
		public unsafe void OnActivityStart (global::Android.App.Activity? p0, global::Android.Content.Intent? p1)
		{
			if (id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ == IntPtr.Zero)
				id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityStart", "(Landroid/app/Activity;Landroid/content/Intent;)V");
			// Activity in slot 0, Intent in slot 1, matching the declared parameter order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityStart_Landroid_app_Activity_Landroid_content_Intent_, __args);
		}

		static Delegate? cb_onActivityStop_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityStop_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStop_Landroid_app_Activity_ == null)
				cb_onActivityStop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityStop_Landroid_app_Activity_);
			return cb_onActivityStop_Landroid_app_Activity_;
		}

		static void n_OnActivityStop_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Activity and forwards to the managed OnActivityStop; nothing is returned
			// to Java.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStop (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityStop_Landroid_app_Activity_;
		public unsafe void OnActivityStop (global::Android.App.Activity? p0)
		{
			if (id_onActivityStop_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityStop_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityStop", "(Landroid/app/Activity;)V");
			// One slot for the Activity, as onActivityStop declares.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onActivityStop_Landroid_app_Activity_, __args);
		}

		static Delegate? cb_onServiceBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnServiceBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onServiceBind_Landroid_content_Intent_ == null)
				cb_onServiceBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnServiceBind_Landroid_content_Intent_);
			return cb_onServiceBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnServiceBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed IBinder into a local reference that Java receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.OnServiceBind (p0));
		}
#pragma warning restore 0169

		IntPtr id_onServiceBind_Landroid_content_Intent_;
		public unsafe global::Android.OS.IBinder? OnServiceBind (global::Android.Content.Intent? p0)
		{
			if (id_onServiceBind_Landroid_content_Intent_ == IntPtr.Zero)
				id_onServiceBind_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onServiceBind", "(Landroid/content/Intent;)Landroid/os/IBinder;");
			// A single slot for the Intent.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the returned wrapper take over the local reference
			// CallObjectMethod produced, so it is released with the wrapper rather than left
			// behind in the frame.
			global::Android.OS.IBinder? __rm = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_onServiceBind_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate? cb_onServiceDestroy;
#pragma warning disable 0169
		static Delegate GetOnServiceDestroyHandler ()
		{
			if (cb_onServiceDestroy == null)
				cb_onServiceDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnServiceDestroy);
			return cb_onServiceDestroy;
		}

		static void n_OnServiceDestroy (IntPtr jnienv, IntPtr native__this)
		{
			// Only the target needs wrapping, since onServiceDestroy takes nothing.
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnServiceDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_onServiceDestroy;
		public unsafe void OnServiceDestroy ()
		{
			if (id_onServiceDestroy == IntPtr.Zero)
				id_onServiceDestroy = JNIEnv.GetMethodID (class_ref, "onServiceDestroy", "()V");
			// No argument array is built; the overload without arguments is used.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onServiceDestroy);
		}

		static Delegate? cb_onServiceStartCommand_Landroid_content_Intent_II;
#pragma warning disable 0169
		static Delegate GetOnServiceStartCommand_Landroid_content_Intent_IIHandler ()
		{
			if (cb_onServiceStartCommand_Landroid_content_Intent_II == null)
				cb_onServiceStartCommand_Landroid_content_Intent_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_OnServiceStartCommand_Landroid_content_Intent_II);
			return cb_onServiceStartCommand_Landroid_content_Intent_II;
		}

		static int n_OnServiceStartCommand_Landroid_content_Intent_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The two ints pass through unchanged and the int result goes straight back to Java.
			return __this.OnServiceStartCommand (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onServiceStartCommand_Landroid_content_Intent_II;
		public unsafe int OnServiceStartCommand (global::Android.Content.Intent? p0, int p1, int p2)
		{
			if (id_onServiceStartCommand_Landroid_content_Intent_II == IntPtr.Zero)
				id_onServiceStartCommand_Landroid_content_Intent_II = JNIEnv.GetMethodID (class_ref, "onServiceStartCommand", "(Landroid/content/Intent;II)I");
			// Three slots in signature order: the Intent at index 0, then the two ints at indexes
			// 1 and 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallIntMethod returns the Java int result, which is returned unchanged.
			int __rm = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_onServiceStartCommand_Landroid_content_Intent_II, __args);
			return __rm;
		}

		static Delegate? cb_start_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStart_Landroid_content_Context_Handler ()
		{
			if (cb_start_Landroid_content_Context_ == null)
				cb_start_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Start_Landroid_content_Context_);
			return cb_start_Landroid_content_Context_;
		}

		static bool n_Start_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Igexin.Sdk.IPushCore __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Sdk.IPushCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Context is wrapped without ownership, and the managed Start result goes back to
			// Java as its boolean.
			return __this.Start (p0);
		}
#pragma warning restore 0169

		IntPtr id_start_Landroid_content_Context_;
		public unsafe bool Start (global::Android.Content.Context? p0)
		{
			if (id_start_Landroid_content_Context_ == IntPtr.Zero)
				id_start_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean result is returned as is.
			bool __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_start_Landroid_content_Context_, __args);
			return __rm;
		}

	}

}
