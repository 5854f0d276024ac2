/*
 * Wraps a Java class whose instances give a key as raw bytes and as a hex string. Instances come
 * from static newInstance factories that take three strings plus either a byte array or a fourth
 * string. The instance getters call the Java virtual methods through the shared peer-member table.
 * The cb_ delegates and n_ callbacks let Java call back into a managed subclass that overrides
 * those getters. Each call turns managed arguments into JNI local references and deletes them in a
 * finally block, and results are converted back with their local reference released.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Secure.Android.Common.Encrypt.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='RootKeyUtil']"
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/encrypt/utils/RootKeyUtil", DoNotGenerateAcw=true)]
	public class RootKeyUtil : global::Java.Lang.Object {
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
		/// Protected so subclasses can wrap an existing Java handle; transfer decides whether the
		/// peer owns the reference.
		/// </summary>
		protected RootKeyUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Ties the Java class name to this managed type; the instance and static calls look up
		/// their Java methods here by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/secure/android/common/encrypt/utils/RootKeyUtil", typeof (RootKeyUtil));
		/// <summary>
		/// Cached callback delegate for getRootKeyHex, built on first request and reused afterward.
		/// </summary>
		static Delegate? cb_getRootKeyHex;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method as its connector; it returns the
		/// cached callback delegate, creating it on the first call.
		/// </summary>
		static Delegate GetGetRootKeyHexHandler ()
		{
			if (cb_getRootKeyHex == null)
				cb_getRootKeyHex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRootKeyHex);
			return cb_getRootKeyHex;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking ownership
		/// of that handle, reads RootKeyHex (which a subclass may override) and returns it as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetRootKeyHex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RootKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.RootKeyHex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='RootKeyUtil']/method[@name='getRootKeyHex' and count(parameter)=0]"
		public virtual unsafe string? RootKeyHex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='RootKeyUtil']/method[@name='getRootKeyHex' and count(parameter)=0]"
			[Register ("getRootKeyHex", "()Ljava/lang/String;", "GetGetRootKeyHexHandler")]
			get  {
				// The id joins the Java method name and its JNI signature and is the lookup key
				// into the peer-member table.
				const string __id = "getRootKeyHex.()Ljava/lang/String;";
				try {
					// Invokes getRootKeyHex on this object's Java instance; the method takes no
					// arguments, so null is passed instead of an argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getRootKey, created on first request like cb_getRootKeyHex.
		/// </summary>
		static Delegate? cb_getRootKey;
#pragma warning disable 0169
		static Delegate GetGetRootKeyHandler ()
		{
			if (cb_getRootKey == null)
				cb_getRootKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRootKey);
			return cb_getRootKey;
		}

		/// <summary>
		/// Calls GetRootKey on the managed peer and hands the result to Java as a newly created
		/// Java byte array.
		/// </summary>
		static IntPtr n_GetRootKey (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RootKeyUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetRootKey());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='RootKeyUtil']/method[@name='getRootKey' and count(parameter)=0]"
		[Register ("getRootKey", "()[B", "GetGetRootKeyHandler")]
		public virtual unsafe byte[]? GetRootKey ()
		{
			const string __id = "getRootKey.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the returned Java byte array into a managed byte[] and releases its local
				// reference; the declared return type allows null.
				return (byte[]?)JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='RootKeyUtil']/method[@name='newInstance' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Lcom/galvorio/secure/android/common/encrypt/utils/RootKeyUtil;", "")]
		public static unsafe global::Com.Galvorio.Secure.Android.Common.Encrypt.Utils.RootKeyUtil? NewInstance (string? p0, string? p1, string? p2, byte[]? p3)
		{
			// All four arguments become local references before the try, so the finally block can
			// release each one whether or not the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[B)Lcom/galvorio/secure/android/common/encrypt/utils/RootKeyUtil;", __args);
				// GetObject wraps the returned Java object in a RootKeyUtil peer and takes over
				// the call's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Secure.Android.Common.Encrypt.Utils.RootKeyUtil> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Only a non-null p3 has a Java array to copy back and delete; the copy-back
				// carries any change the Java factory made to the bytes into the caller's array.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps p3 alive until the copy-back is done.
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.utils']/class[@name='RootKeyUtil']/method[@name='newInstance' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/secure/android/common/encrypt/utils/RootKeyUtil;", "")]
		public static unsafe global::Com.Galvorio.Secure.Android.Common.Encrypt.Utils.RootKeyUtil? NewInstance (string? p0, string? p1, string? p2, string? p3)
		{
			// Same factory shape, but the fourth argument is a string, so it is only deleted
			// afterward and nothing is copied back.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/secure/android/common/encrypt/utils/RootKeyUtil;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Secure.Android.Common.Encrypt.Utils.RootKeyUtil> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
