/*
 * Maps Java classes from a few native packages to their managed wrappers, so that Java objects
 * passed across JNI arrive as typed .NET objects. TypeManager gets four Java package paths, each
 * paired with a lookup function. Each lookup builds its table of "java:managed" name pairs on
 * first use and caches it in a static field. The rest of the code wraps Java classes: two build
 * Java instances through JNI, and HiPkgSignManager exposes static Java methods. Each wrapper
 * routes calls through one static JniPeerMembers, turns arguments into JNI local references and
 * deletes them in a finally block; warning 1591 is off until the end.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	/// <summary>
	/// Dynamic type mappings for com.galvorio.agconnect.core package
	/// </summary>
	internal partial class __TypeRegistrations {
		/// <summary>
		/// Cache of the Java-to-managed name pairs for the agconnect core package; it stays null
		/// until the first lookup in that package fills it.
		/// </summary>
		static string[] package_com_galvorio_agconnect_core_mappings;

		/// <summary>
		/// The four package paths and the four lookup delegates are matched by position, so a new
		/// package must be appended to both arrays at the same index.
		/// </summary>
		public static void RegisterPackages ()
		{
			// After registration, TypeManager can call the matching delegate with a JNI class name
			// from one of these packages when it needs a managed type for it.
			TypeManager.RegisterPackages (
					new string [] {
						"com/galvorio/agconnect/core",
						"com/galvorio/agconnect/core/service/auth",
						"com/galvorio/hms/api",
						"com/galvorio/secure/android/common/webview",
					},
					new System.Converter<string, System.Type> [] {
						lookup_com_galvorio_agconnect_core_package,
						lookup_com_galvorio_agconnect_core_service_auth_package,
						lookup_com_galvorio_hms_api_package,
						lookup_com_galvorio_secure_android_common_webview_package,
					});
		}

		/// <summary>
		/// The managed type name reaches Type.GetType as a runtime string, which trimming analysis
		/// cannot follow, so that trimming warning is suppressed for this method.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static System.Type Lookup (string[] mappings, string javaType)
		{
			// Searches the "javaName:ManagedName" entries for javaType; for example, the core
			// table's Service$Builder name matches its second entry and yields the managed name
			// after the colon, while a class absent from the table yields null.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// No entry means this package has no managed wrapper for the class, so null is
			// returned without calling Type.GetType.
			if (managedType == null)
				return null;
			// Resolves the managed name by reflection; Type.GetType with only a name returns null
			// rather than throwing when no such type is found.
			return System.Type.GetType (managedType);
		}

		static System.Type lookup_com_galvorio_agconnect_core_package (string klass)
		{
			// Lazy fill: the table is allocated on the first lookup only, and later calls reuse
			// the cached array.
			if (package_com_galvorio_agconnect_core_mappings == null) {
				// Each entry pairs a JNI class name, which marks nested Java classes with '$',
				// with the managed type name after the colon; the nested Builder maps to a type
				// under Service1.
				package_com_galvorio_agconnect_core_mappings = new string [] {
					"com/galvorio/agconnect/core/Service:Com.Galvorio.Agconnect.Core.Service1",
					"com/galvorio/agconnect/core/Service$Builder:Com.Galvorio.Agconnect.Core.Service1/Builder",
				};
			}
			// All four package lookups share Lookup, so each differs only in the table it passes.
			return Lookup (package_com_galvorio_agconnect_core_mappings, klass);
		}
	}
}

namespace Java.Interop {

	/// <summary>
	/// Dynamic type mappings for com.galvorio.agconnect.core.service.auth package
	/// </summary>
	internal partial class __TypeRegistrations {
		/// <summary>
		/// Same lazy cache as the core package, holding a single entry for the nested State class.
		/// </summary>
		static string[] package_com_galvorio_agconnect_core_service_auth_mappings;

		/// <summary>
		/// Reached through the delegate registered for the auth package path; it builds its
		/// one-entry table on first use and then defers to Lookup.
		/// </summary>
		static System.Type lookup_com_galvorio_agconnect_core_service_auth_package (string klass)
		{
			if (package_com_galvorio_agconnect_core_service_auth_mappings == null) {
				package_com_galvorio_agconnect_core_service_auth_mappings = new string [] {
					"com/galvorio/agconnect/core/service/auth/TokenSnapshot$State:Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot/State",
				};
			}
			return Lookup (package_com_galvorio_agconnect_core_service_auth_mappings, klass);
		}
	}
}

namespace Java.Interop {

	/// <summary>
	/// Dynamic type mappings for com.galvorio.hms.api package
	/// </summary>
	internal partial class __TypeRegistrations {
		static string[] package_com_galvorio_hms_api_mappings;

		static System.Type lookup_com_galvorio_hms_api_package (string klass)
		{
			if (package_com_galvorio_hms_api_mappings == null) {
				// The doubly nested Java class Api$ApiOptions$NoOptions maps to NoOptions under
				// IApiOptions under Api, one managed level per '$' in the Java name.
				package_com_galvorio_hms_api_mappings = new string [] {
					"com/galvorio/hms/api/Api$ApiOptions$NoOptions:Com.Galvorio.Hms.Api.Api/IApiOptions/NoOptions",
				};
			}
			return Lookup (package_com_galvorio_hms_api_mappings, klass);
		}
	}
}

namespace Java.Interop {

	/// <summary>
	/// Dynamic type mappings for com.galvorio.secure.android.common.webview package
	/// </summary>
	internal partial class __TypeRegistrations {
		static string[] package_com_galvorio_secure_android_common_webview_mappings;

		static System.Type lookup_com_galvorio_secure_android_common_webview_package (string klass)
		{
			if (package_com_galvorio_secure_android_common_webview_mappings == null) {
				// One entry: the nested ErrorCode class of WebViewLoadCallBack maps under
				// IWebViewLoadCallBack.
				package_com_galvorio_secure_android_common_webview_mappings = new string [] {
					"com/galvorio/secure/android/common/webview/WebViewLoadCallBack$ErrorCode:Com.Galvorio.Secure.Android.Common.Webview.IWebViewLoadCallBack/ErrorCode",
				};
			}
			return Lookup (package_com_galvorio_secure_android_common_webview_mappings, klass);
		}
	}
}

namespace Com.Galvorio.Secure.Android.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiCloudX509TrustManager']"
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/HiCloudX509TrustManager", DoNotGenerateAcw=true)]
	public class HiCloudX509TrustManager : global::Com.Galvorio.Secure.Android.Common.Ssl.SecureX509TrustManager {
		/// <summary>
		/// Hides the base class_ref so code in this assembly gets the JNI class handle of
		/// HiCloudX509TrustManager itself, resolved through _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own peer members, so calls made through the base machinery
			// resolve against this Java class and not the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType give the base class the Java class and managed type
			// at which this binding sits, both read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; the handle and its ownership mode go
		/// straight to the base, and no Java constructor runs.
		/// </summary>
		protected HiCloudX509TrustManager (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiCloudX509TrustManager']/constructor[@name='HiCloudX509TrustManager' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;Ljava/lang/String;)V", "")]
		public unsafe HiCloudX509TrustManager (global::System.IO.Stream? p0, string? p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base was given a zero handle, so a handle is present here only if one was
			// attached before this body ran; then the Java object already exists and is not
			// constructed again.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream as a java.io.InputStream and returns a local reference to it,
			// which the finally block deletes.
			IntPtr local_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			// The Java string is also a local reference, made before the try so the finally block
			// can always delete it.
			IntPtr local_p1 = JNIEnv.NewString (p1);
			try {
				// The stack buffer's slot order must match the signature string: InputStream in
				// slot 0, String in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// GetType() lets a managed subclass of this wrapper be created under its own Java
				// type. SetHandle adopts the returned local reference before FinishCreateInstance,
				// so that step can act on this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references were needed only for the call; deleting them in finally
				// releases them even if construction throws.
				JNIEnv.DeleteLocalRef (local_p0);
				JNIEnv.DeleteLocalRef (local_p1);
				// The Java side saw only the adapter handle, so KeepAlive holds the managed stream
				// reachable until the constructor call is over.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One peer-members instance per class ties the JNI class name to the managed type;
		/// class_ref, the threshold properties and the constructor all read through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/HiCloudX509TrustManager", typeof (HiCloudX509TrustManager));
	}
}

namespace Com.Galvorio.Secure.Android.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']"
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/HiPkgSignManager", DoNotGenerateAcw=true)]
	public abstract class HiPkgSignManager : global::Java.Lang.Object {
		/// <summary>
		/// Same hiding of class_ref as in the trust manager, here for the abstract HiPkgSignManager
		/// class.
		/// </summary>
		internal static new nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without running a Java constructor;
		/// HiPkgSignManagerInvoker reaches the Java side through this constructor.
		/// </summary>
		protected HiPkgSignManager (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/HiPkgSignManager", typeof (HiPkgSignManager));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']/constructor[@name='HiPkgSignManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HiPkgSignManager () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No arguments, so null stands in for the argument buffer in both create calls; as in
			// the other constructors, the handle is adopted between them.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']/method[@name='doCheckArchiveApk' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("doCheckArchiveApk", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool DoCheckArchiveApk (global::Android.Content.Context? p0, string? p1, string? p2, string? p3)
		{
			// Each string becomes a JNI local reference before the try, so the finally block can
			// delete all three whatever the Java call does.
			IntPtr local_p1 = JNIEnv.NewString (p1);
			IntPtr local_p2 = JNIEnv.NewString (p2);
			IntPtr local_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The Context goes in as its raw handle, or a zero handle when null; no local
				// reference is made for it, so only GC.KeepAlive is needed afterward.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				__args [3] = new JniArgumentValue (local_p3);
				// Static methods are looked up by "name.signature"; the trailing Z in the
				// signature, a Java boolean, is why InvokeBooleanMethod is the accessor used.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("doCheckArchiveApk.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				JNIEnv.DeleteLocalRef (local_p2);
				JNIEnv.DeleteLocalRef (local_p3);
				// Keeps the Context object reachable until the Java method has returned, since
				// only its handle was passed.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']/method[@name='doCheckInstalled' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("doCheckInstalled", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool DoCheckInstalled (global::Android.Content.Context? p0, string? p1, string? p2)
		{
			// Same pattern as DoCheckArchiveApk with one string fewer: three slots, the Context
			// first.
			IntPtr local_p1 = JNIEnv.NewString (p1);
			IntPtr local_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("doCheckInstalled.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				JNIEnv.DeleteLocalRef (local_p2);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']/method[@name='getInstalledAPPSignature' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getInstalledAPPSignature", "(Landroid/content/Context;Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? GetInstalledAPPSignature (global::Android.Content.Context? p0, string? p1)
		{
			// Only the package string needs a local reference here; the Context travels as its
			// handle.
			IntPtr local_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				// The [B return type is a Java byte array, so it comes back through
				// InvokeObjectMethod as an object reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstalledAPPSignature.(Landroid/content/Context;Ljava/lang/String;)[B", __args);
				// GetArray takes ownership of the returned local reference and turns the Java byte
				// array into a managed byte[].
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']/method[@name='getInstalledAppHash' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getInstalledAppHash", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetInstalledAppHash (global::Android.Content.Context? p0, string? p1)
		{
			IntPtr local_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstalledAppHash.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString turns the returned Java String into a managed string and takes over
				// its local reference, so finally deletes only the argument reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']/method[@name='getUnInstalledAPPSignature' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUnInstalledAPPSignature", "(Landroid/content/Context;Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? GetUnInstalledAPPSignature (global::Android.Content.Context? p0, string? p1)
		{
			IntPtr local_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnInstalledAPPSignature.(Landroid/content/Context;Ljava/lang/String;)[B", __args);
				// Same byte-array conversion as GetInstalledAPPSignature; only the Java method
				// name in the id differs.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='HiPkgSignManager']/method[@name='getUnInstalledAppHash' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUnInstalledAppHash", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetUnInstalledAppHash (global::Android.Content.Context? p0, string? p1)
		{
			IntPtr local_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUnInstalledAppHash.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Same string conversion as GetInstalledAppHash, calling the Java method for the
				// uninstalled case.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Registered under the same Java name as HiPkgSignManager, giving the runtime a concrete type
	/// to create when a Java object of the abstract class must be wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/HiPkgSignManager", DoNotGenerateAcw=true)]
	internal class HiPkgSignManagerInvoker : global::Com.Galvorio.Secure.Android.Common.HiPkgSignManager {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Its own peer members carry typeof(HiPkgSignManagerInvoker), so ThresholdType reports the
		/// invoker type, while ThresholdClass is inherited from HiPkgSignManager.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/HiPkgSignManager", typeof (HiPkgSignManagerInvoker));

		/// <summary>
		/// Passes the handle and ownership to the protected HiPkgSignManager constructor, which
		/// wraps them without constructing anything in Java.
		/// </summary>
		public HiPkgSignManagerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

}

namespace Com.Galvorio.Secure.Android.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='SecureApacheSSLSocketFactory']"
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/SecureApacheSSLSocketFactory", DoNotGenerateAcw=true)]
	public class SecureApacheSSLSocketFactory : global::Org.Apache.Http.Conn.Ssl.SSLSocketFactory {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='SecureApacheSSLSocketFactory']/field[@name='BROWSER_COMPATIBLE_HOSTNAME_VERIFIER']"
		[global::Android.Runtime.Register ("BROWSER_COMPATIBLE_HOSTNAME_VERIFIER")]
		public static global::Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier? BrowserCompatibleHostnameVerifier {
			get {
				// A static field id is "name.type descriptor"; the L...; descriptor says the field
				// holds an X509HostnameVerifier object.
				const string __id = "BROWSER_COMPATIBLE_HOSTNAME_VERIFIER.Lorg/apache/http/conn/ssl/X509HostnameVerifier;";
				// Each read of the property goes back to JNI; nothing is cached in managed code.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject adopts the local reference and returns a managed IX509HostnameVerifier
				// for it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='SecureApacheSSLSocketFactory']/field[@name='STRICT_HOSTNAME_VERIFIER']"
		[global::Android.Runtime.Register ("STRICT_HOSTNAME_VERIFIER")]
		public static global::Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier? StrictHostnameVerifier {
			get {
				const string __id = "STRICT_HOSTNAME_VERIFIER.Lorg/apache/http/conn/ssl/X509HostnameVerifier;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Reads STRICT_HOSTNAME_VERIFIER the same way, with a fresh JNI read and wrap on
				// each access.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				// JNI class handle of SecureApacheSSLSocketFactory itself, hiding the one
				// inherited from the Apache base class.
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java socket factory; the handle and ownership mode go to the base
		/// unchanged.
		/// </summary>
		protected SecureApacheSSLSocketFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/SecureApacheSSLSocketFactory", typeof (SecureApacheSSLSocketFactory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='SecureApacheSSLSocketFactory']/constructor[@name='SecureApacheSSLSocketFactory' and count(parameter)=3 and parameter[1][@type='java.security.KeyStore'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/security/KeyStore;Ljava/io/InputStream;Ljava/lang/String;)V", "")]
		public unsafe SecureApacheSSLSocketFactory (global::Java.Security.KeyStore? p0, global::System.IO.Stream? p1, string? p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java instance is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Only the stream and the string need local references; the KeyStore goes in as its
			// own handle, or zero when null.
			IntPtr local_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr local_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				// Slot order KeyStore, InputStream, String must match this signature, which both
				// create calls repeat word for word.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/KeyStore;Ljava/io/InputStream;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/KeyStore;Ljava/io/InputStream;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				JNIEnv.DeleteLocalRef (local_p2);
				GC.KeepAlive (p0);
				// KeepAlive holds the KeyStore and the stream reachable until the Java constructor
				// has returned, since JNI saw only their handles.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='SecureApacheSSLSocketFactory']/constructor[@name='SecureApacheSSLSocketFactory' and count(parameter)=4 and parameter[1][@type='java.security.KeyStore'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.security.SecureRandom']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/security/KeyStore;Ljava/io/InputStream;Ljava/lang/String;Ljava/security/SecureRandom;)V", "")]
		public unsafe SecureApacheSSLSocketFactory (global::Java.Security.KeyStore? p0, global::System.IO.Stream? p1, string? p2, global::Java.Security.SecureRandom? p3) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr local_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr local_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				// Same as the three-argument constructor, with a SecureRandom handle added in slot
				// 3.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/KeyStore;Ljava/io/InputStream;Ljava/lang/String;Ljava/security/SecureRandom;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/KeyStore;Ljava/io/InputStream;Ljava/lang/String;Ljava/security/SecureRandom;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (local_p1);
				JNIEnv.DeleteLocalRef (local_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				// The SecureRandom was passed by handle only, so it needs KeepAlive too.
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='SecureApacheSSLSocketFactory']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='java.security.KeyStore'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Ljava/security/KeyStore;Landroid/content/Context;)Lcom/galvorio/secure/android/common/SecureApacheSSLSocketFactory;", "")]
		public static unsafe global::Com.Galvorio.Secure.Android.Common.SecureApacheSSLSocketFactory? GetInstance (global::Java.Security.KeyStore? p0, global::Android.Content.Context? p1)
		{
			// No local references are made here: both arguments go in as raw handles, so the
			// finally block only keeps them reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/security/KeyStore;Landroid/content/Context;)Lcom/galvorio/secure/android/common/SecureApacheSSLSocketFactory;", __args);
				// GetObject wraps the returned Java object as a SecureApacheSSLSocketFactory and
				// takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Secure.Android.Common.SecureApacheSSLSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common']/class[@name='SecureApacheSSLSocketFactory']/method[@name='getInstance' and count(parameter)=3 and parameter[1][@type='java.security.KeyStore'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.security.SecureRandom']]"
		[global::Android.Runtime.Register ("getInstance", "(Ljava/security/KeyStore;Landroid/content/Context;Ljava/security/SecureRandom;)Lcom/galvorio/secure/android/common/SecureApacheSSLSocketFactory;", "")]
		public static unsafe global::Com.Galvorio.Secure.Android.Common.SecureApacheSSLSocketFactory? GetInstance (global::Java.Security.KeyStore? p0, global::Android.Content.Context? p1, global::Java.Security.SecureRandom? p2)
		{
			// This GetInstance overload passes a SecureRandom handle in slot 2; the longer
			// signature in the method id selects the matching Java overload.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/security/KeyStore;Landroid/content/Context;Ljava/security/SecureRandom;)Lcom/galvorio/secure/android/common/SecureApacheSSLSocketFactory;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Secure.Android.Common.SecureApacheSSLSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}
#pragma warning restore 1591
