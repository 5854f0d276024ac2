/*
 * Bridges the Java GalvorioApiInterface, which has three setters that return nothing:
 * SetHostContext takes an Android Context, SetInnerHms takes nothing, and SetSubAppId takes a
 * string. Managed calls go out through JNI to the wrapped Java object; each method is looked up on
 * the object's concrete class once, and its ID is cached. Java calls into a managed implementation
 * arrive through the n_ methods, which convert the arguments before forwarding. Only the string
 * case allocates a JNI reference that has to be freed afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Common {

	[global::Android.Runtime.Register ("com/galvorio/hms/common/GalvorioApiInterface", DoNotGenerateAcw=true)]
	internal partial class IGalvorioApiInterfaceInvoker : global::Java.Lang.Object, IGalvorioApiInterface {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/common/GalvorioApiInterface", typeof (IGalvorioApiInterfaceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global reference, created in the constructor and released in Dispose; all three
		/// method-ID lookups read it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Galvorio.Hms.Common.IGalvorioApiInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.IGalvorioApiInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.common.GalvorioApiInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvorioApiInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_setHostContext_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Each handler's delegate is created on first request and cached statically;
		/// _JniMarshal_PPL_V means env, this and one object reference in, no result.
		/// </summary>
		static Delegate GetSetHostContext_Landroid_content_Context_Handler ()
		{
			if (cb_setHostContext_Landroid_content_Context_ == null)
				cb_setHostContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHostContext_Landroid_content_Context_);
			return cb_setHostContext_Landroid_content_Context_;
		}

		static void n_SetHostContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Common.IGalvorioApiInterface __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.IGalvorioApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context is mapped to its managed peer with DoNotTransfer, so Java keeps its
			// reference; p0 is nullable, so SetHostContext has to accept null.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHostContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_setHostContext_Landroid_content_Context_;
		public unsafe void SetHostContext (global::Android.Content.Context? p0)
		{
			// Descriptor (Landroid/content/Context;)V means one Context argument and a void
			// result.
			if (id_setHostContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setHostContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setHostContext", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			// The Context is passed as the Java object it already wraps; no new reference is
			// created, so nothing is freed afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setHostContext_Landroid_content_Context_, __args);
		}

		static Delegate? cb_setInnerHms;
#pragma warning disable 0169
		static Delegate GetSetInnerHmsHandler ()
		{
			if (cb_setInnerHms == null)
				cb_setInnerHms = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetInnerHms);
			return cb_setInnerHms;
		}

		/// <summary>
		/// There are no arguments to convert; only the managed peer of this is looked up before
		/// SetInnerHms runs.
		/// </summary>
		static void n_SetInnerHms (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Common.IGalvorioApiInterface __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.IGalvorioApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInnerHms ();
		}
#pragma warning restore 0169

		IntPtr id_setInnerHms;
		public unsafe void SetInnerHms ()
		{
			// Descriptor ()V; it is looked up on class_ref the first time and reused afterwards.
			if (id_setInnerHms == IntPtr.Zero)
				id_setInnerHms = JNIEnv.GetMethodID (class_ref, "setInnerHms", "()V");
			// Called without an argument array because setInnerHms takes no parameters.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setInnerHms);
		}

		static Delegate? cb_setSubAppId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSubAppId_Ljava_lang_String_Handler ()
		{
			// Same _JniMarshal_PPL_V shape as setHostContext; here the single object reference is
			// a Java string.
			if (cb_setSubAppId_Ljava_lang_String_ == null)
				cb_setSubAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubAppId_Ljava_lang_String_);
			return cb_setSubAppId_Ljava_lang_String_;
		}

		static void n_SetSubAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Common.IGalvorioApiInterface __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.IGalvorioApiInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is read into a managed string, and Java keeps ownership of
			// native_p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSubAppId (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSubAppId_Ljava_lang_String_;
		public unsafe void SetSubAppId (string? p0)
		{
			if (id_setSubAppId_Ljava_lang_String_ == IntPtr.Zero)
				id_setSubAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSubAppId", "(Ljava/lang/String;)V");
			// The managed string becomes a new Java string local reference; for example,
			// SetSubAppId("a1") creates one local Java string holding a1, which is freed after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java string's reference goes in slot 0, matching the single parameter of
			// setSubAppId.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSubAppId_Ljava_lang_String_, __args);
			// Frees the Java string created above; without this, repeated calls would keep adding
			// to the thread's local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
