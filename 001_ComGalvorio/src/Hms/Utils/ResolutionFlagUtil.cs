/*
 * Wraps a Java object, obtained through the static Instance property, that gets, saves and removes
 * long values under string keys. Each public method turns its key into a Java string, calls the
 * Java method virtually on this object, and frees the string in a finally block. The handler
 * getters and n_ callbacks carry calls the other way. When Java calls one of these methods on an
 * object whose managed class overrides it, the callback converts the raw JNI arguments and invokes
 * the managed override. Each callback delegate is built on first use and then kept in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Utils {
	[Register ("com/galvorio/hms/utils/ResolutionFlagUtil", DoNotGenerateAcw = true)]
	public class ResolutionFlagUtil : Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per overridable method, null until their handler getter
		/// first runs.
		/// </summary>
		static Delegate cb_getResolutionFlag_Ljava_lang_String_;
		static Delegate cb_removeResolutionFlag_Ljava_lang_String_;
		static Delegate cb_saveResolutionFlag_Ljava_lang_String_J;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/utils/ResolutionFlagUtil", typeof (ResolutionFlagUtil));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ResolutionFlagUtil (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls Java getInstance on every read and wraps the returned reference; TransferLocalRef
		/// hands that local reference to the lookup.
		/// </summary>
		public static unsafe ResolutionFlagUtil Instance {
			[Register ("getInstance", "()Lcom/galvorio/hms/utils/ResolutionFlagUtil;", "")]
			get {
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/galvorio/hms/utils/ResolutionFlagUtil;", null);
				return GetObject<ResolutionFlagUtil> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named in the Register attribute of GetResolutionFlag, so the runtime can find it when
		/// wiring a managed override to the Java method.
		/// </summary>
		static Delegate GetGetResolutionFlag_Ljava_lang_String_Handler ()
		{
			if (cb_getResolutionFlag_Ljava_lang_String_ == null)
				cb_getResolutionFlag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_J (n_GetResolutionFlag_Ljava_lang_String_));
			return cb_getResolutionFlag_Ljava_lang_String_;
		}

		static long n_GetResolutionFlag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI arguments belong to the calling Java frame, so
			// neither the object nor the key reference is released here.
			var self = GetObject<ResolutionFlagUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override handles the call Java made.
			return self.GetResolutionFlag (key);
		}

		[Register ("getResolutionFlag", "(Ljava/lang/String;)J", "GetGetResolutionFlag_Ljava_lang_String_Handler")]
		public virtual unsafe long GetResolutionFlag (string p0)
		{
			IntPtr nativeKey = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				arguments [0] = new JniArgumentValue (nativeKey);
				// J in the signature marks the long result, read through InvokeVirtualInt64Method.
				// The virtual invoke lets a Java-side override run.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getResolutionFlag.(Ljava/lang/String;)J", this, arguments);
			} finally {
				JNIEnv.DeleteLocalRef (nativeKey);
			}
		}

		static Delegate GetRemoveResolutionFlag_Ljava_lang_String_Handler ()
		{
			if (cb_removeResolutionFlag_Ljava_lang_String_ == null)
				cb_removeResolutionFlag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveResolutionFlag_Ljava_lang_String_));
			return cb_removeResolutionFlag_Ljava_lang_String_;
		}

		static void n_RemoveResolutionFlag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = GetObject<ResolutionFlagUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is copied into a managed string; the Java reference stays with the caller.
			string key = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			self.RemoveResolutionFlag (key);
		}

		[Register ("removeResolutionFlag", "(Ljava/lang/String;)V", "GetRemoveResolutionFlag_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveResolutionFlag (string p0)
		{
			IntPtr nativeKey = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				arguments [0] = new JniArgumentValue (nativeKey);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeResolutionFlag.(Ljava/lang/String;)V", this, arguments);
			} finally {
				JNIEnv.DeleteLocalRef (nativeKey);
			}
		}

		static Delegate GetSaveResolutionFlag_Ljava_lang_String_JHandler ()
		{
			if (cb_saveResolutionFlag_Ljava_lang_String_J == null)
				cb_saveResolutionFlag_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLJ_V (n_SaveResolutionFlag_Ljava_lang_String_J));
			return cb_saveResolutionFlag_Ljava_lang_String_J;
		}

		/// <summary>
		/// p1 is a plain long and needs no conversion, unlike the key string.
		/// </summary>
		static void n_SaveResolutionFlag_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var self = GetObject<ResolutionFlagUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			self.SaveResolutionFlag (key, p1);
		}

		[Register ("saveResolutionFlag", "(Ljava/lang/String;J)V", "GetSaveResolutionFlag_Ljava_lang_String_JHandler")]
		public virtual unsafe void SaveResolutionFlag (string p0, long p1)
		{
			IntPtr nativeKey = JNIEnv.NewString (p0);
			try {
				// Two slots, matching (Ljava/lang/String;J)V: key first, then the long value.
				JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
				arguments [0] = new JniArgumentValue (nativeKey);
				arguments [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("saveResolutionFlag.(Ljava/lang/String;J)V", this, arguments);
			} finally {
				// Only the key needs freeing, since the long was passed by value.
				JNIEnv.DeleteLocalRef (nativeKey);
			}
		}
	}
}
