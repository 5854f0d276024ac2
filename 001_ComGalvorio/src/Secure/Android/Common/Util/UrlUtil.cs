/*
 * Lets managed code call eleven static Java methods, each of which takes one string and returns a
 * boolean. Every wrapper goes through the same steps. It turns the .NET string into a Java local
 * reference, puts it in a one-slot stack array, and calls the Java method through the shared
 * _members cache by a name.signature key ending in Z. It returns the boolean unchanged and frees
 * the string reference in a finally block. No wrapper here inspects the string itself; each result
 * comes from the Java method. The constructors and override properties bind instances to Java
 * objects of this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Secure.Android.Common.Util {
	/// <summary>
	/// <para>Helper functions to check the kind of a URL. </para>
	/// </summary>
	/// <remarks>
	///  <para>Helper functions to check the kind of a URL. </para>
	/// </remarks>
	/// <java-name>com/galvorio/secure/android/common/util/UrlUtil</java-name>
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/util/UrlUtil", DoNotGenerateAcw=true)]
	public class UrlUtil : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle, resolved through _members; ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe UrlUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass be created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance receives this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same "()V" signature as the start call.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isAboutUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAboutUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAboutUrl (string? p0)
		{
			// Creates a Java string local reference. A null p0 yields a zero handle, so the Java
			// method receives null.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot, matching the single String parameter in "(Ljava/lang/String;)Z".
				__args [0] = new JniArgumentValue (native_p0);
				// The trailing Z in the key marks a Java boolean return value, which arrives as a
				// .NET bool. A Java exception from the call is rethrown here as a managed
				// exception.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAboutUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Frees the string even when the call throws. Without this, each call would hold
				// one more local reference until control returns to Java.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isAssetUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAssetUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAssetUrl (string? p0)
		{
			// Same conversion as in IsAboutUrl; a null argument is sent to Java as null.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Only the method key differs from the other wrappers; the argument layout and the
				// result handling are the same.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isAssetUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isContentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isContentUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsContentUrl (string? p0)
		{
			// The Java string made here is owned by this method and freed in its finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The boolean returned by Java is passed through without change.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isContentUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isDataUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isDataUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsDataUrl (string? p0)
		{
			// Conversion step shared by all eleven wrappers: the .NET string becomes a new Java
			// local reference, or zero for null.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key must match the Java method's name and signature exactly, or the lookup
				// in _members fails.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDataUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isFileUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isFileUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsFileUrl (string? p0)
		{
			// The local reference created here is released at the end of this method.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The bool result comes straight from the Java method named isFileUrl.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isFileUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isHttpUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isHttpUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsHttpUrl (string? p0)
		{
			// Built the same way as the other wrappers: one Java string in a one-slot array.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method named isHttpUrl and returns its boolean as is.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isHttpUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isHttpsUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isHttpsUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsHttpsUrl (string? p0)
		{
			// Each call creates a fresh Java string; nothing is cached between calls.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method named isHttpsUrl is a separate method from isHttpUrl, so each
				// has its own key and cached ID in _members.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isHttpsUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isJavaScriptUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isJavaScriptUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsJavaScriptUrl (string? p0)
		{
			// A null p0 reaches Java as null, since no managed check is made first.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result of the Java method named isJavaScriptUrl is returned without change.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isJavaScriptUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isNetworkUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNetworkUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNetworkUrl (string? p0)
		{
			// The string reference is freed in the finally block below, whether the call succeeds
			// or throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method named isNetworkUrl; the bool is passed through unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNetworkUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isResourceUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isResourceUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsResourceUrl (string? p0)
		{
			// Same conversion as the other wrappers; one local reference per call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java method named isResourceUrl through the shared cache.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isResourceUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='UrlUtil']/method[@name='isValidUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isValidUrl", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidUrl (string? p0)
		{
			// Converts the string for the Java method named isValidUrl; null becomes a zero
			// handle.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This wrapper makes no checks of its own; any result comes from the Java method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidUrl.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Frees the last local reference created in this class's wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Member cache shared by the constructor and all eleven wrappers, each of which looks up
		/// its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/util/UrlUtil", typeof (UrlUtil));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this type's member cache.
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
			// Returns the class handle held in class_ref.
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected UrlUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
