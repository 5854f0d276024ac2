/*
 * Lets C# code use a Java broadcast-receiver class and subclass it, carrying calls both ways
 * through JNI. Calls made from C# go through the public virtual methods. Each one packs its
 * arguments into a stack array of JniArgumentValue, turns strings and string lists into JNI local
 * references, invokes the Java method through the static _members table, then releases those
 * references and keeps the managed arguments alive until the call returns. Calls made from Java
 * enter through the Get…Handler connectors named in each Register attribute. Each connector builds
 * and caches one delegate over a static n_ method, which wraps the raw handles back into managed
 * objects and calls the matching virtual or abstract member, so a subclass override receives the
 * call. The _members table and the cached delegate fields are static and shared by every instance,
 * and every property, constructor and call below reads _members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']"
	[global::Android.Runtime.Register("com/selvabex/push/sdk/BasePushMessageReceiver", DoNotGenerateAcw=true)]
	public abstract class BasePushMessageReceiver : global::Android.Content.BroadcastReceiver, global::Com.Selvabex.Push.Sdk.IPushMessageCallback {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = (string) "PushMessageReceiver";
		/// <summary>
		/// Raw JNI handle of the Java class that _members resolved. The 'new' modifier hides an
		/// inherited member of the same name, so code in this type gets this binding's Java class
		/// rather than BroadcastReceiver's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so that lookups made by inherited
		/// Java.Lang.Object code use this Java class and not BroadcastReceiver's. A subclass that
		/// does not override this shares the same table. The two attributes keep the property out
		/// of debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// Together with ThresholdType, tells inherited Java.Lang.Object code which Java class and
		/// managed type mark this binding's level in the type hierarchy. BasePushMessageReceiver,
		/// and not BroadcastReceiver, is therefore treated as the boundary.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// _members was built with typeof(BasePushMessageReceiver), so this returns that type even
		/// when the instance is a subclass. It pairs with the class handle above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base constructor whether
		/// this wrapper takes ownership of the reference (and later releases it) or only borrows
		/// it. The constructor is protected because the class is abstract, so only subclasses and
		/// the runtime's activation path can reach it.
		/// </summary>
		protected BasePushMessageReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/constructor[@name='BasePushMessageReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("DesignerGenerator", "", Justification = "We know the constructors don't use 'this'")]
		public unsafe BasePushMessageReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor has already bound this wrapper to a
			// Java object, as happens when the object is being created from the Java side. In that
			// case no second Java instance is allocated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() rather than the declaring type allocates the Java object of
				// the class registered for the actual runtime subclass. The type passed can never
				// be this abstract base itself.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference returned above to the wrapper. From
				// here on the wrapper owns it, so the raw reference must not be deleted
				// separately.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the object just allocated. The
				// handle is attached first, so the wrapper is already registered under it while
				// the constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Each cb_ field caches the delegate built by its Get…Handler connector. A field stays
		/// null until Java first needs that callback, and after that it is reused for every
		/// instance because the fields are static. The long suffixes mirror the JNI parameter list
		/// of the method each field serves.
		/// </summary>
		static Delegate cb_isAllowNet_Landroid_content_Context_;
		static Delegate cb_onBind_Landroid_content_Context_ILjava_lang_String_;
		static Delegate cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		static Delegate cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		static Delegate cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_;
		static Delegate cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ;
		static Delegate cb_onPublish_Landroid_content_Context_ILjava_lang_String_;
		static Delegate cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		static Delegate cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		static Delegate cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
		static Delegate cb_onUnBind_Landroid_content_Context_ILjava_lang_String_;
		static Delegate cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		static Delegate cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		static Delegate cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='isAllowNet' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAllowNet", "(Landroid/content/Context;)Z", "GetIsAllowNet_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsAllowNet (global::Android.Content.Context? p0)
		{
			try {
				// One slot per Java parameter. stackalloc places the array on this frame, so it
				// needs no freeing and cannot outlive the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context becomes IntPtr.Zero, which JNI delivers to Java as null.
				// Otherwise the existing handle is borrowed and no new reference is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key joins the Java name and the JNI descriptor: one Context argument and a
				// boolean (Z) result. InvokeVirtual… uses Java's virtual lookup when the object's
				// type is the binding type itself. For a subclass it calls the Java implementation
				// non-virtually, so an override that calls base does not re-enter itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAllowNet.(Landroid/content/Context;)Z", this, __args);
				return __rm;
			} finally {
				// Only the raw handle of the Context went into the argument array. Without this
				// line the wrapper could be collected while Java is still using that handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the third string in IsAllowNet's Register attribute. The runtime
		/// looks it up by that name when registering native methods for a Java subclass; nothing
		/// shown here calls it directly. Keeping the delegate in a static field keeps it reachable
		/// while native code holds a pointer to it.
		/// </summary>
		static Delegate GetIsAllowNet_Landroid_content_Context_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsAllowNet… so that a managed exception
			// thrown by an override is handled by the runtime instead of unwinding through native
			// JNI frames.
			if (cb_isAllowNet_Landroid_content_Context_ == null)
				cb_isAllowNet_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsAllowNet_Landroid_content_Context_);
			return cb_isAllowNet_Landroid_content_Context_;
		}

		/// <summary>
		/// Receives Java's call in JNI order: the JNIEnv pointer, then the receiving object, then
		/// the Java arguments as raw values. The Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; above
		/// must match this list exactly: three handles in and a bool out.
		/// </summary>
		static bool n_IsAllowNet_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the references belong to the Java caller's frame, so the wrapper
			// found or made here must not delete them. The ! asserts non-null because the call
			// always arrives on a receiving object.
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null Context, which then reaches the override as null.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass's override of IsAllowNet runs. Its bool goes
			// straight back to Java as the JNI boolean result.
			bool __ret = __this.IsAllowNet (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onBind' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("onBind", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnBind_Landroid_content_Context_ILjava_lang_String_Handler")]
		public virtual unsafe void OnBind (global::Android.Content.Context? p0, int p1, string? p2)
		{
			// The Java string local reference is created before the try. The DeleteLocalRef in
			// finally can only run on a handle that was actually made.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBind.(Landroid/content/Context;ILjava/lang/String;)V", this, __args);
			} finally {
				// Deleting the local string reference in finally runs even when the Java method
				// throws. Repeated calls on a long-lived thread therefore do not pile up local
				// references in the JNI frame.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onBind. The Action shape is (env, this, Context, int, String) as IntPtr,
		/// IntPtr, IntPtr, int, IntPtr; the int is passed by value because JNI primitives are not
		/// references.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			if (cb_onBind_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onBind_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnBind_Landroid_content_Context_ILjava_lang_String_);
			return cb_onBind_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Java's onBind lands here when a subclass overrides OnBind. The int arrives already as a
		/// C# int and needs no conversion.
		/// </summary>
		static void n_OnBind_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string. DoNotTransfer leaves
			// the caller's reference alone, and the managed copy stays valid after Java releases
			// it.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnBind (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onDelAlias' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("onDelAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDelAlias (global::Android.Content.Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4)
		{
			// ToLocalJniHandle turns the managed list into a Java list local reference that this
			// method must release. Worked example: a call with two lists and one string creates
			// three local references here, and the three DeleteLocalRef calls in finally undo
			// them. The Context handle is only borrowed, so it is never deleted.
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots in descriptor order: Context, int, List, List, String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The erased type java.util.List in the descriptor is why both lists travel as
				// plain object handles. The element type exists only on the C# side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDelAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				// Both lists are kept alive together with the Context until the Java call returns.
				// The string needs no KeepAlive, because only its separate Java copy was passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Seven-argument Action: env, this, Context, int, two lists and a string, all IntPtr
		/// except the int.
		/// </summary>
		static Delegate GetOnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's onDelAlias reaches a subclass override through this method. Each handle is
		/// wrapped without taking ownership, because the Java caller keeps its references.
		/// </summary>
		static void n_OnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the caller's Java list as an IList<string> and does not take
			// over its reference.
			IList<string>? p2 = JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IList<string>? p3 = JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnDelAlias (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onDelTags' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("onDelTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDelTags (global::Android.Content.Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4)
		{
			// Mirrors OnDelAlias except for the Java method name. When changing the argument list,
			// the descriptor string, the slot count and the finally block here must all change
			// together.
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// This descriptor must name an existing Java method signature, or the method
				// lookup fails when the call is made.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDelTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onDelTags. Its Action shape is identical to the one for onDelAlias because
		/// the two Java signatures match.
		/// </summary>
		static Delegate GetOnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the five incoming values in parameter order before calling the override. A
		/// missing conversion would shift every later argument.
		/// </summary>
		static void n_OnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both lists are wrapped with DoNotTransfer, so they are valid only as long as Java
			// keeps its references during this call.
			IList<string>? p2 = JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IList<string>? p3 = JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnDelTags (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onListTags' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.lang.String']]"
		[Register ("onListTags", "(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V", "GetOnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnListTags (global::Android.Content.Context? p0, int p1, IList<string>? p2, string? p3)
		{
			// One list and one string are converted here, so two local references must be released
			// later.
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots: Context, int, one List and a String, which is one list fewer than
				// the alias and tag setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onListTags.(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the list and string references created before the try. Only these two
				// were created, so only these two are deleted.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onListTags. Its Action has six parameters: env, this, Context, int, List,
		/// String.
		/// </summary>
		static Delegate GetOnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ == null)
				cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_);
			return cb_onListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's onListTags arrives here when a subclass overrides OnListTags.
		/// </summary>
		static void n_OnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The single incoming list is wrapped, not copied, with the caller keeping ownership.
			IList<string>? p2 = JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnListTags (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onLog' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("onLog", "(Landroid/content/Context;Ljava/lang/String;IZ)V", "GetOnLog_Landroid_content_Context_Ljava_lang_String_IZHandler")]
		public virtual unsafe void OnLog (global::Android.Content.Context? p0, string? p1, int p2, bool p3)
		{
			// Here the string is the second Java parameter, not the last. The descriptor
			// (Landroid/content/Context;Ljava/lang/String;IZ)V reads Context, String, int,
			// boolean.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// A C# bool becomes a JNI boolean, the Z in the descriptor.
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLog.(Landroid/content/Context;Ljava/lang/String;IZ)V", this, __args);
			} finally {
				// The only local reference made in this method is the string, so it is the only
				// one deleted.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Action shape (env, this, Context, String, int, bool) follows onLog's parameter
		/// order. Here the string comes before the int, unlike in the bind and publish callbacks.
		/// </summary>
		static Delegate GetOnLog_Landroid_content_Context_Ljava_lang_String_IZHandler ()
		{
			if (cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ == null)
				cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_OnLog_Landroid_content_Context_Ljava_lang_String_IZ);
			return cb_onLog_Landroid_content_Context_Ljava_lang_String_IZ;
		}

		/// <summary>
		/// The int and bool arrive as C# primitives; only the Context and the string need
		/// conversion.
		/// </summary>
		static void n_OnLog_Landroid_content_Context_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string is a copy, so it stays usable after Java frees its reference.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLog (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onPublish' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("onPublish", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnPublish_Landroid_content_Context_ILjava_lang_String_Handler")]
		public virtual unsafe void OnPublish (global::Android.Content.Context? p0, int p1, string? p2)
		{
			// Same shape as OnBind: Context, int, String. One Java string local reference is made
			// and then released.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The invocation passes this object, so the Java method runs on the Java instance
				// bound to this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPublish.(Landroid/content/Context;ILjava/lang/String;)V", this, __args);
			} finally {
				// Releases the string reference even if onPublish throws.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onPublish, with the same (env, this, Context, int, String) delegate shape
		/// as onBind.
		/// </summary>
		static Delegate GetOnPublish_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			if (cb_onPublish_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onPublish_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnPublish_Landroid_content_Context_ILjava_lang_String_);
			return cb_onPublish_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Java's onPublish reaches the managed override through this method.
		/// </summary>
		static void n_OnPublish_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming string is copied to managed memory and the caller's reference is left
			// untouched.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPublish (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public sealed override unsafe void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
		{
			// Both arguments are existing Java objects, so no local references are created. The
			// finally only keeps the wrappers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A non-virtual invoke always runs this Java class's own onReceive, whatever the
				// runtime subclass is. Together with sealed and the empty connector string in
				// Register, this means onReceive is never routed to a C# override, and a received
				// Intent is handled by the Java implementation.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Both the Context and the Intent wrappers are kept alive until the Java call
				// returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onSetAlias' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("onSetAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSetAlias (global::Android.Content.Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4)
		{
			// Three local references are made here (two lists and a string), matching the three
			// deletions in finally.
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// This descriptor is identical to the one for onSetTags apart from the name, so
				// swapping the two names would silently call the other Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSetAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletion happens in finally, so the references are freed even when onSetAlias
				// throws.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				// Lists stay alive alongside the Context. The string needs nothing here because
				// Java received its own copy.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onSetAlias, returning the cached seven-argument delegate.
		/// </summary>
		static Delegate GetOnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's onSetAlias enters here when a subclass overrides OnSetAlias.
		/// </summary>
		static void n_OnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming lists are wrapped with DoNotTransfer, so they must not be kept after
			// the override returns if the Java side frees them.
			IList<string>? p2 = JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IList<string>? p3 = JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnSetAlias (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onSetTags' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("onSetTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSetTags (global::Android.Content.Context? p0, int p1, IList<string>? p2, IList<string>? p3, string? p4)
		{
			// Same three conversions as OnSetAlias: two lists become Java lists and the last
			// argument becomes a Java string.
			IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The key pairs the name onSetTags with its five-parameter descriptor.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSetTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees each of the three local references made before the try.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onSetTags. The static cache field means the delegate is built at most once
		/// per check that finds it null.
		/// </summary>
		static Delegate GetOnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ == null)
				cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_);
			return cb_onSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's onSetTags is routed here and on to the managed override.
		/// </summary>
		static void n_OnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<string>? p2 = JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IList<string>? p3 = JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			// The string is copied; a zero handle yields null.
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnSetTags (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onTransmissionMessage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UnvarnishedMessage']]"
		[Register ("onTransmissionMessage", "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V", "GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler")]
		public virtual unsafe void OnTransmissionMessage (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1)
		{
			// No local references are created: both arguments are already Java objects passed by
			// handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null message becomes IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The descriptor names the message's Java class, so the argument passed must be an
				// instance of that class.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransmissionMessage.(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V", this, __args);
			} finally {
				// Keeps both managed wrappers reachable while Java uses their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onTransmissionMessage. The Action takes four IntPtr values: env, this,
		/// Context and the message.
		/// </summary>
		static Delegate GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler ()
		{
			if (cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ == null)
				cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_);
			return cb_onTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_;
		}

		/// <summary>
		/// Java's onTransmissionMessage arrives here when a subclass overrides
		/// OnTransmissionMessage.
		/// </summary>
		static void n_OnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed wrapper of the message type for the handle, without
			// taking ownership of the reference.
			global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UnvarnishedMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTransmissionMessage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onUnBind' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("onUnBind", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnUnBind_Landroid_content_Context_ILjava_lang_String_Handler")]
		public virtual unsafe void OnUnBind (global::Android.Content.Context? p0, int p1, string? p2)
		{
			// Same shape as OnBind and OnPublish: one string local reference is made and then
			// released.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The key names onUnBind with its Context, int, String descriptor.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onUnBind.(Landroid/content/Context;ILjava/lang/String;)V", this, __args);
			} finally {
				// Releases the string reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onUnBind, sharing its delegate shape with onBind and onPublish.
		/// </summary>
		static Delegate GetOnUnBind_Landroid_content_Context_ILjava_lang_String_Handler ()
		{
			if (cb_onUnBind_Landroid_content_Context_ILjava_lang_String_ == null)
				cb_onUnBind_Landroid_content_Context_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnUnBind_Landroid_content_Context_ILjava_lang_String_);
			return cb_onUnBind_Landroid_content_Context_ILjava_lang_String_;
		}

		/// <summary>
		/// Java's onUnBind reaches the managed override through this method.
		/// </summary>
		static void n_OnUnBind_Landroid_content_Context_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming string is copied to a managed string before the override runs.
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnUnBind (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onNotificationMessageArrived' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UPSNotificationMessage']]"
		[Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public abstract bool OnNotificationMessageArrived (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1);

#pragma warning disable 0169
		/// <summary>
		/// OnNotificationMessageArrived is abstract, so there is no outbound wrapper. This
		/// connector is the only route, and every concrete subclass must supply the body that Java
		/// reaches through it.
		/// </summary>
		static Delegate GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
		{
			if (cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
			return cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// Converts the Context and message handles and returns the subclass's answer to Java.
		/// </summary>
		static bool n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's bool is returned as the Z result of the Java method.
			bool __ret = __this.OnNotificationMessageArrived (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onNotificationMessageClicked' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UPSNotificationMessage']]"
		[Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public abstract void OnNotificationMessageClicked (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1);

#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract OnNotificationMessageClicked, with four IntPtr parameters and
		/// no result.
		/// </summary>
		static Delegate GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
		{
			if (cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
			return cb_onNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// Java's onNotificationMessageClicked lands here and is passed to the required subclass
		/// implementation.
		/// </summary>
		static void n_OnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Abstract dispatch: the call always reaches a subclass body, since this class
			// provides none.
			__this.OnNotificationMessageClicked (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']/method[@name='onReceiveRegId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public abstract void OnReceiveRegId (global::Android.Content.Context? p0, string? p1);

#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract OnReceiveRegId, delegate shape (env, this, Context, String).
		/// </summary>
		static Delegate GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_);
			return cb_onReceiveRegId_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's onReceiveRegId is routed here and on to the subclass implementation.
		/// </summary>
		static void n_OnReceiveRegId_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string argument is copied into managed memory; DoNotTransfer leaves the Java
			// caller's reference alone.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveRegId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static table that ties the JNI class name to this managed type and resolves and caches
		/// Java method lookups by the name.descriptor keys used above. It is set by a static
		/// initializer before any read, and class_ref, JniPeerMembers, ThresholdType and every
		/// wrapper depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/sdk/BasePushMessageReceiver", typeof (BasePushMessageReceiver));
	}
}
