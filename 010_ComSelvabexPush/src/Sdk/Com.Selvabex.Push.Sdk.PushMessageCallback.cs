/*
 * Lets managed code call a Java object that implements the push callback interface through JNI. It
 * also supplies static bridge methods that Java calls to reach a managed implementation. The
 * constructor checks that the handle is an instance of the Java interface and keeps a global
 * reference to the object's runtime class. Every outgoing call looks up its method ID against that
 * class on first use. Each callback has three parts: a lazily built delegate getter, a static n_
 * bridge that turns JNI handles into managed values and forwards to the interface, and an instance
 * method that packs managed arguments into a JValue array and calls into Java. Dispose releases
 * the class reference before handing off to the base disposal.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push.sdk']/interface[@name='PushMessageCallback']"
	[Register ("com/selvabex/push/sdk/PushMessageCallback", DoNotGenerateAcw=true)]
	internal class IPushMessageCallbackInvoker : Java.Lang.Object, global::Com.Selvabex.Push.Sdk.IPushMessageCallback {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which is not always the
		/// interface class. It is set in the constructor, used by every GetMethodID lookup below,
		/// and deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class handle for the interface type itself, read from _members. Validate uses it for
		/// the instance-of check before the constructor body runs.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the peer-member table, so member lookups done by the base
			// resolve against the interface type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference rather than the interface class, so the
			// threshold class matches the concrete Java object behind this wrapper.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a raw handle to its managed IPushMessageCallback wrapper through the runtime's
		/// object lookup. The transfer argument says whether this call takes ownership of the
		/// handle's reference.
		/// </summary>
		public static IPushMessageCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPushMessageCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle of the wrong Java type
		/// throws InvalidCastException before any wrapper state exists. The message names both the
		/// actual class of the object and the expected interface. On success the same handle is
		/// passed through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.sdk.PushMessageCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted only if one is held, then zeroed, so a second
			// Dispose call does not delete it again. The base disposal runs last, after this
			// instance's own JNI reference is gone.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is valid here because the base constructor has already stored the validated
		/// handle.
		/// </summary>
		public IPushMessageCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lives for the current JNI frame.
			// It is promoted to a global reference so later calls can still use it, and the local
			// copy is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the isAllowNet bridge. It stays null until its getter is first called, then
		/// the same delegate is reused.
		/// </summary>
		static Delegate? cb_isAllowNet_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once by wrapping the static bridge below with
		/// JNINativeWrapper.CreateDelegate. The Func type parameters mirror the JNI call shape:
		/// environment pointer, receiver handle, Context handle, and a bool result.
		/// </summary>
		static Delegate GetIsAllowNet_Landroid_content_Context_Handler ()
		{
			if (cb_isAllowNet_Landroid_content_Context_ == null)
				cb_isAllowNet_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsAllowNet_Landroid_content_Context_);
			return cb_isAllowNet_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point when Java calls isAllowNet on an object backed by managed code. Both the
		/// receiver and the Context are resolved with DoNotTransfer because the references belong
		/// to the JNI caller. The managed implementation's bool is returned as the Java boolean.
		/// </summary>
		static bool n_IsAllowNet_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAllowNet (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for isAllowNet. It stays zero until the first call on this
		/// instance.
		/// </summary>
		IntPtr id_isAllowNet_Landroid_content_Context_;
		/// <summary>
		/// The signature "(Landroid/content/Context;)Z" means one Context argument and a boolean
		/// result. The ID is looked up against class_ref and reused on later calls.
		/// </summary>
		public unsafe bool IsAllowNet (global::Android.Content.Context? p0)
		{
			if (id_isAllowNet_Landroid_content_Context_ == IntPtr.Zero)
				id_isAllowNet_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isAllowNet", "(Landroid/content/Context;)Z");
			// One JValue slot on the stack. The Context is passed by its existing handle, so no
			// reference is created here and none needs deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_isAllowNet_Landroid_content_Context_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for the onBind bridge, created on first request and then reused.
		/// </summary>
		static Delegate? cb_onBind_Landroid_content_Context_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Action shape is environment, receiver, Context handle, int, String handle. It
		/// follows the Java parameter order, with no return value.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			if (cb_onBind_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onBind_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnBind_Landroid_content_Context_ILjava_lang_String_);
			return cb_onBind_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string without taking ownership, resolves
		/// the Context, and forwards all three values to the managed OnBind.
		/// </summary>
		static void n_OnBind_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnBind (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onBind, zero until first use.
		/// </summary>
		IntPtr id_onBind_Landroid_content_Context_ILjava_lang_String_;
		/// <summary>
		/// Signature "(Landroid/content/Context;ILjava/lang/String;)V" reads as Context, int,
		/// String, returning void. The int travels directly in its JValue slot. The managed string
		/// must first become a Java string.
		/// </summary>
		public unsafe void OnBind (global::Android.Content.Context? p0, int p1, string? p2)
		{
			if (id_onBind_Landroid_content_Context_ILjava_lang_String_ == IntPtr.Zero)
				id_onBind_Landroid_content_Context_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onBind", "(Landroid/content/Context;ILjava/lang/String;)V");
			// NewString creates a local Java string reference that this method owns. It is deleted
			// once the call has returned, so repeated callbacks do not pile up local references in
			// the current frame.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onBind_Landroid_content_Context_ILjava_lang_String_, __args);
			// Only the string this method created is freed. The Context handle was borrowed and is
			// left alone.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate for the onDelAlias bridge, built lazily like the others.
		/// </summary>
		static Delegate? cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Action carries seven values: environment, receiver, Context, int, two List handles
		/// and a String handle. This matches the five Java parameters plus the two JNI leading
		/// pointers.
		/// </summary>
		static Delegate GetOnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Each Java List is wrapped as an IList of strings with DoNotTransfer, so the managed
		/// lists view the caller's Java lists rather than owning them. The string argument is
		/// converted the same way, then all five values go to the managed OnDelAlias.
		/// </summary>
		static void n_OnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnDelAlias (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onDelAlias, zero until first use.
		/// </summary>
		IntPtr id_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		/// <summary>
		/// Signature
		/// "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V" maps
		/// to Context, int, List, List, String, void. Each list is converted to a local Java list
		/// handle before the call.
		/// </summary>
		public unsafe void OnDelAlias (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4)
		{
			if (id_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDelAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V");
			// ToLocalJniHandle yields a local reference this method owns. Together with the string
			// below, that gives three local references created here, and all three are deleted
			// after the call.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			// The Java method runs synchronously here. The locals deleted next are therefore no
			// longer needed by the callee once this returns.
			JNIEnv.CallVoidMethod  (Handle, id_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Delegate for the onDelTags bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same seven-value shape as the onDelAlias bridge: environment, receiver, Context, int,
		/// two List handles and a String handle.
		/// </summary>
		static Delegate GetOnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps both Java lists and the string without taking ownership, then forwards to the
		/// managed OnDelTags in the Java parameter order.
		/// </summary>
		static void n_OnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnDelTags (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onDelTags, zero until first use.
		/// </summary>
		IntPtr id_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		/// <summary>
		/// Marshals exactly like OnDelAlias: two lists and one string become local Java references.
		/// Those three are deleted after the call, while the Context and int pass straight through.
		/// </summary>
		public unsafe void OnDelTags (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4)
		{
			if (id_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDelTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V");
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Delegate for the onListTags bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Six-value shape: environment, receiver, Context, int, one List handle and one String
		/// handle.
		/// </summary>
		static Delegate GetOnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ == null)
				cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_);
			return cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// One Java list and one string are converted to managed values without ownership and
		/// forwarded to OnListTags.
		/// </summary>
		static void n_OnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnListTags (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onListTags, zero until first use.
		/// </summary>
		IntPtr id_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V" maps to
		/// Context, int, List, String, void. The list and the string become two local references,
		/// both freed after the call.
		/// </summary>
		public unsafe void OnListTags (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, string? p3)
		{
			if (id_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onListTags", "(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V");
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod  (Handle, id_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Delegate for the onLog bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the other callbacks, the string comes before the int here, and a bool comes last.
		/// The signature suffix "IZ" means int then boolean.
		/// </summary>
		static Delegate GetOnLog_Landroid_content_Context_Ljava_lang_String_IZHandler ()
		{
			if (cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ == null)
				cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_OnLog_Landroid_content_Context_Ljava_lang_String_IZ);
			return cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// Only the string and Context need conversion. The int and bool arrive as plain values and
		/// are forwarded unchanged to OnLog.
		/// </summary>
		static void n_OnLog_Landroid_content_Context_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLog (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onLog, zero until first use.
		/// </summary>
		IntPtr id_onLog_Landroid_content_Context_Ljava_lang_String_IZ;
		/// <summary>
		/// Signature "(Landroid/content/Context;Ljava/lang/String;IZ)V" sets the slot order:
		/// Context, String handle, int, boolean. Slots 1 to 3 must keep that order to match the
		/// Java declaration.
		/// </summary>
		public unsafe void OnLog (global::Android.Content.Context? p0, string? p1, int p2, bool p3)
		{
			if (id_onLog_Landroid_content_Context_Ljava_lang_String_IZ == IntPtr.Zero)
				id_onLog_Landroid_content_Context_Ljava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "onLog", "(Landroid/content/Context;Ljava/lang/String;IZ)V");
			// The one local reference this method creates. It is deleted after CallVoidMethod
			// returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_onLog_Landroid_content_Context_Ljava_lang_String_IZ, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for the onNotificationMessageArrived bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
#pragma warning disable 0169
		/// <summary>
		/// This Func returns bool, so the Java side gets a boolean result from the managed
		/// implementation.
		/// </summary>
		static Delegate GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
		{
			if (cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
			return cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// The message handle is resolved to its managed UPSNotificationMessage wrapper with
		/// DoNotTransfer. The implementation's bool is then returned to Java.
		/// </summary>
		static bool n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnNotificationMessageArrived (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onNotificationMessageArrived, zero until first use.
		/// </summary>
		IntPtr id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		/// <summary>
		/// Signature "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z"
		/// takes two objects and returns a boolean. Both are passed by their existing handles, so
		/// no local reference is created or deleted.
		/// </summary>
		public unsafe bool OnNotificationMessageArrived (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1)
		{
			if (id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == IntPtr.Zero)
				id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNIEnv.GetMethodID (class_ref, "onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for the onNotificationMessageClicked bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Same argument shape as the arrived bridge, but as an Action, since the Java method
		/// returns void.
		/// </summary>
		static Delegate GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
		{
			if (cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
			return cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// Resolves the Context and the UPSNotificationMessage without ownership and forwards them
		/// to the managed OnNotificationMessageClicked.
		/// </summary>
		static void n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnNotificationMessageClicked (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onNotificationMessageClicked, zero until first use.
		/// </summary>
		IntPtr id_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		/// <summary>
		/// Both arguments are existing Java objects passed by handle, so this method creates no
		/// references. It only looks up the ID and makes the void call.
		/// </summary>
		public unsafe void OnNotificationMessageClicked (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1)
		{
			if (id_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == IntPtr.Zero)
				id_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNIEnv.GetMethodID (class_ref, "onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_, __args);
		}

		/// <summary>
		/// Delegate for the onPublish bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onPublish_Landroid_content_Context_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same shape as onBind: environment, receiver, Context, int, String handle.
		/// </summary>
		static Delegate GetOnPublish_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			if (cb_onPublish_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onPublish_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnPublish_Landroid_content_Context_ILjava_lang_String_);
			return cb_onPublish_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without ownership and forwards Context, int and string to
		/// OnPublish.
		/// </summary>
		static void n_OnPublish_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPublish (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onPublish, zero until first use.
		/// </summary>
		IntPtr id_onPublish_Landroid_content_Context_ILjava_lang_String_;
		/// <summary>
		/// Signature "(Landroid/content/Context;ILjava/lang/String;)V". The string is the only
		/// value copied into a new local Java reference, and it is freed after the call.
		/// </summary>
		public unsafe void OnPublish (global::Android.Content.Context? p0, int p1, string? p2)
		{
			if (id_onPublish_Landroid_content_Context_ILjava_lang_String_ == IntPtr.Zero)
				id_onPublish_Landroid_content_Context_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPublish", "(Landroid/content/Context;ILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onPublish_Landroid_content_Context_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate for the onReceiveRegId bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Four-value shape: environment, receiver, Context handle and String handle, with no int
		/// argument.
		/// </summary>
		static Delegate GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_);
			return cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming string and Context and hands both to OnReceiveRegId.
		/// </summary>
		static void n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveRegId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onReceiveRegId, zero until first use.
		/// </summary>
		IntPtr id_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Landroid/content/Context;Ljava/lang/String;)V". The string becomes one local
		/// reference, which is deleted after the call.
		/// </summary>
		public unsafe void OnReceiveRegId (global::Android.Content.Context? p0, string? p1)
		{
			if (id_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for the onSetAlias bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same seven-value shape as the alias-deletion bridge: Context, int, two lists and a
		/// string after the two JNI pointers.
		/// </summary>
		static Delegate GetOnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps both incoming Java lists and the string without ownership and forwards them to
		/// OnSetAlias in Java parameter order.
		/// </summary>
		static void n_OnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnSetAlias (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onSetAlias, zero until first use.
		/// </summary>
		IntPtr id_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		/// <summary>
		/// Two local list references and one local string reference are created for the call. All
		/// three are deleted afterwards, in creation order.
		/// </summary>
		public unsafe void OnSetAlias (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4)
		{
			if (id_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSetAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V");
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Delegate for the onSetTags bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same seven-value shape as the other list-carrying callbacks.
		/// </summary>
		static Delegate GetOnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java lists and the string without ownership, then calls the managed
		/// OnSetTags.
		/// </summary>
		static void n_OnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnSetTags (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onSetTags, zero until first use.
		/// </summary>
		IntPtr id_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		/// <summary>
		/// Marshals like OnSetAlias: three local references for the two lists and the string,
		/// deleted once the Java call returns.
		/// </summary>
		public unsafe void OnSetTags (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4)
		{
			if (id_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSetTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V");
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Delegate for the onTransmissionMessage bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Four-value Action shape: environment, receiver, Context handle and message handle.
		/// </summary>
		static Delegate GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler ()
		{
			if (cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ == null)
				cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_);
			return cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
		}

		/// <summary>
		/// Resolves the message handle to its managed UnvarnishedMessage wrapper without ownership
		/// and forwards it with the Context.
		/// </summary>
		static void n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UnvarnishedMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTransmissionMessage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onTransmissionMessage, zero until first use.
		/// </summary>
		IntPtr id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
		/// <summary>
		/// Signature "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V".
		/// Both objects are passed by their existing handles, so nothing is allocated or freed
		/// here.
		/// </summary>
		public unsafe void OnTransmissionMessage (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1)
		{
			if (id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ == IntPtr.Zero)
				id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ = JNIEnv.GetMethodID (class_ref, "onTransmissionMessage", "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_, __args);
		}

		/// <summary>
		/// Delegate for the onUnBind bridge, created once on demand.
		/// </summary>
		static Delegate? cb_onUnBind_Landroid_content_Context_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as onBind: environment, receiver, Context, int, String handle.
		/// </summary>
		static Delegate GetOnUnBind_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			if (cb_onUnBind_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onUnBind_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnUnBind_Landroid_content_Context_ILjava_lang_String_);
			return cb_onUnBind_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming string without ownership and forwards Context, int and string to
		/// OnUnBind.
		/// </summary>
		static void n_OnUnBind_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Selvabex.Push.Sdk.IPushMessageCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.IPushMessageCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnUnBind (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onUnBind, zero until first use.
		/// </summary>
		IntPtr id_onUnBind_Landroid_content_Context_ILjava_lang_String_;
		/// <summary>
		/// Signature "(Landroid/content/Context;ILjava/lang/String;)V". The one string local
		/// reference is deleted after the call, as in OnBind.
		/// </summary>
		public unsafe void OnUnBind (global::Android.Content.Context? p0, int p1, string? p2)
		{
			if (id_onUnBind_Landroid_content_Context_ILjava_lang_String_ == IntPtr.Zero)
				id_onUnBind_Landroid_content_Context_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnBind", "(Landroid/content/Context;ILjava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onUnBind_Landroid_content_Context_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Peer-member table pairing the Java interface name with this managed type. It supplies
		/// the class handle behind java_class_ref and the type returned by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/PushMessageCallback", typeof (IPushMessageCallbackInvoker));
	}
}
