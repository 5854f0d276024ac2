/*
 * Binds a Java exception class to managed code as a Java.Lang.Exception subclass. Five
 * constructors each choose a Java constructor by signature. They turn string arguments into Java
 * local references, which are freed in finally blocks, and keep Throwable wrappers alive during
 * the call. MsgDes and RetCd read two string values through virtual Java getters. Each getter also
 * has a cached callback delegate and a static n_ method, so Java can call back into a managed
 * subclass override. All members resolve their Java counterparts through the shared _members
 * cache.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Secure.Android.Common.Util {
	/// <summary>
	/// <para>The exception class that defines the exceptions thrown when Common invokes an API. </para>
	/// </summary>
	/// <remarks>
	///  <para>The exception class that defines the exceptions thrown when Common invokes an API. </para>
	/// </remarks>
	/// <java-name>com/galvorio/secure/android/common/util/SecurityCommonException</java-name>
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/util/SecurityCommonException", DoNotGenerateAcw=true)]
	public class SecurityCommonException : global::Java.Lang.Exception
	{
		/// <summary>
		/// JNI class handle from _members; ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe SecurityCommonException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this instance is already bound to a Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() makes a managed subclass get its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle must run before FinishCreateInstance, which receives this and reads
				// its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction using the same "()V" signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SecurityCommonException (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early here also skips creating the Java string, so no local reference is
			// left to free.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java local reference for the message; a null p0 gives a zero handle, and the
			// Java constructor receives null.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature picks the Java constructor that takes one String; the argument
				// array must match it slot for slot.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same signature and argument array as the start call.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the message reference whether construction succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SecurityCommonException (string? p0, string? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the try block; both references are freed in the
			// finally block.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The two-String constructor gets p0 in slot 0 and p1 in slot 1, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Each local reference made above is deleted exactly once.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe SecurityCommonException (string? p0, global::Java.Lang.Throwable? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A Throwable is passed by its existing handle, not copied; null becomes a zero
				// handle.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The string is freed, but p1 is only kept reachable until here, because this code
				// did not create its handle.
				GC.KeepAlive (p1);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe SecurityCommonException (global::Java.Lang.Throwable? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cause is passed as a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Keeps the cause wrapper alive until the Java constructor has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the getMsgDes callback, created on first request and reused after that.
		/// </summary>
		static Delegate? cb_getMsgDes;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the MsgDes getter names this method. It returns the native
		/// callback that lets Java reach a managed override.
		/// </summary>
		static Delegate GetGetMsgDesHandler ()
		{
			if (cb_getMsgDes == null)
				cb_getMsgDes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsgDes);
			return cb_getMsgDes;
		}

		/// <summary>
		/// Entry point when Java calls getMsgDes on an object whose managed type overrides MsgDes.
		/// </summary>
		static IntPtr n_GetMsgDes (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java this. DoNotTransfer leaves the JNI argument
			// reference with its caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Secure.Android.Common.Util.SecurityCommonException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual MsgDes property, so a subclass override is used. The result is
			// returned to Java as a new string reference, or zero for null.
			return JNIEnv.NewString (__this.MsgDes);
		}
#pragma warning restore 0169

		static Delegate? cb_getRetCd;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as GetGetMsgDesHandler, but for getRetCd: the delegate is built once and
		/// then cached in cb_getRetCd.
		/// </summary>
		static Delegate GetGetRetCdHandler ()
		{
			if (cb_getRetCd == null)
				cb_getRetCd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetCd);
			return cb_getRetCd;
		}

		static IntPtr n_GetRetCd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Secure.Android.Common.Util.SecurityCommonException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the RetCd value to Java as a new string reference; a null value returns a
			// zero handle.
			return JNIEnv.NewString (__this.RetCd);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='SecurityCommonException']/method[@name='getMsgDes' and count(parameter)=0]"
		public virtual unsafe string? MsgDes {
			// The third Register argument names the handler that connects a managed override to
			// the Java method.
			[Register ("getMsgDes", "()Ljava/lang/String;", "GetGetMsgDesHandler")]
			get  {
				const string __id = "getMsgDes.()Ljava/lang/String;";
				try {
					// Calls the Java getter on this object through _members; the result is a local
					// reference or zero.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the result to a .NET string and frees the reference; a null Java
					// result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='SecurityCommonException']/method[@name='getRetCd' and count(parameter)=0]"
		public virtual unsafe string? RetCd {
			[Register ("getRetCd", "()Ljava/lang/String;", "GetGetRetCdHandler")]
			get  {
				const string __id = "getRetCd.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same conversion as MsgDes: the local reference is released, and null stays
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared member cache used by the constructors, the getters and the override properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/util/SecurityCommonException", typeof (SecurityCommonException));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Exception base this type's member cache.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object; transfer decides whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected SecurityCommonException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
