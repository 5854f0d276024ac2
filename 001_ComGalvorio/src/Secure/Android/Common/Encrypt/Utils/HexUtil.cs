/*
 * Exposes static hex-conversion helpers that run in a Java class. Each managed argument is turned
 * into a JNI local reference, and the static Java method is chosen by its JNI signature through
 * the shared peer-member table. The returned Java string or byte array is converted back to a
 * managed value. Each call deletes the local reference it created in a finally block, so the
 * reference is released even when the Java call throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Secure.Android.Common.Encrypt.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='HexUtil']"
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/encrypt/utils/HexUtil", DoNotGenerateAcw=true)]
	public sealed class HexUtil : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java class, read from the same peer-member table the methods
		/// use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the runtime whether this peer takes
		/// over the reference.
		/// </summary>
		internal HexUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every static call below looks up its
		/// Java method here by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/secure/android/common/encrypt/utils/HexUtil", typeof (HexUtil));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='HexUtil']/method[@name='byteArray2HexStr' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("byteArray2HexStr", "([B)Ljava/lang/String;", "")]
		public static unsafe string ByteArray2HexStr (byte[] p0)
		{
			// Creates a Java byte array copy of p0 as a local reference, which the finally block
			// copies back and deletes.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArray2HexStr.([B)Ljava/lang/String;", __args);
				// TransferLocalRef lets the conversion release the returned Java string's local
				// reference once it has been read.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and delete run only when p0 was non-null, so any change the Java
				// side made to the array reaches the caller's managed array.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native call and copy-back have finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='HexUtil']/method[@name='byteArray2HexStr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("byteArray2HexStr", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ByteArray2HexStr (string? p0)
		{
			// This overload shares the Java method name but takes a string, so its JNI signature
			// in the call key tells it apart from the byte-array version.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("byteArray2HexStr.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='HexUtil']/method[@name='hexStr2ByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hexStr2ByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStr2ByteArray (string? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hexStr2ByteArray.(Ljava/lang/String;)[B", __args);
				// The returned Java byte array is read into a managed byte[] and its local
				// reference released.
				return (byte[]?)global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
