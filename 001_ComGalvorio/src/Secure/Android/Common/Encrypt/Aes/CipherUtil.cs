/*
 * Exposes a Java class to .NET code through JNI, with a no-argument constructor and static
 * wrappers that build, size and apply javax.crypto.Cipher objects on the Java side. Every call
 * goes through the one static _members table, which finds each Java method by a
 * name-plus-signature key and performs the invocation. Each byte[] argument is copied into a fresh
 * Java array before the call; in a finally block its contents are copied back into the managed
 * array and the local reference is deleted, so changes the Java side makes are visible to the
 * caller even when the call throws. Cipher arguments are passed by their existing Java handle
 * rather than copied, and Cipher or byte[] results become managed objects that take over the
 * returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Secure.Android.Common.Encrypt.Aes {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute; DoNotGenerateAcw tells the
	/// Android build not to emit a Java wrapper for it, so that named Java class must be present at
	/// run time for any call below to resolve.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/encrypt/aes/CipherUtil", DoNotGenerateAcw=true)]
	public class CipherUtil : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member of the same name and hands out the JNI class handle held by
		/// _members, so it shares the one class lookup used by every method here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Java.Lang.Object reads this property to find members, so returning the shared static
		/// table ties every instance of this wrapper to the same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base 'ThresholdClass' maintains necessary references when this instance is created.")]
		protected override IntPtr ThresholdClass {
			// Reports the class handle from _members as the base-class boundary, the same handle
			// class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base 'ThresholdType' maintains necessary references when this instance is created.")]
		protected override global::System.Type ThresholdType {
			// Reports this managed type, as recorded when _members was built, as the managed side
			// of that boundary.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected CipherUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static initialization runs before any member here is used, so the method lookups in this
		/// file can rely on this table. Its class path must match the Register attribute, or
		/// lookups would target a different Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/secure/android/common/encrypt/aes/CipherUtil", typeof (CipherUtil));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The constructor is marked with the [Register] attribute that instantiates the associated .NET type at runtime.")]
		public unsafe CipherUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: no parameters, void return.
			const string __id = "()V";

			// A handle is already set when the base constructor has attached this wrapper to an
			// existing Java object, and creating a second Java instance here would orphan that
			// one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than CipherUtil so a managed subclass gets its
				// matching Java class; null means the constructor receives no arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper converts the new local reference into a reference it owns and
				// releases the local one, so the handle stays valid beyond this JNI frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance; the
				// two calls must happen in this order, with SetHandle in between.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesCbcDecryptCipher' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesCbcDecryptCipher", "([B[B)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesCbcDecryptCipher (byte[]? p0, byte[]? p1)
		{
			// Copies the caller's bytes into a new Java byte array and holds it as a local
			// reference, which the finally block releases.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				// The argument block lives on this method's stack and only has to last until the
				// JNI call below returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// The key is the Java method name, a dot, then its JNI signature: here [B[B means
				// two byte arrays and Ljavax/crypto/Cipher; an object return, which picks this
				// exact overload out of the several getAesCbcDecryptCipher methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesCbcDecryptCipher.([B[B)Ljavax/crypto/Cipher;", __args);
				// Wraps the returned local reference as a managed Cipher, with the wrapper taking
				// ownership so no separate delete is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and delete happen after the Java call has finished, whether it
				// returned or threw.
				if (p0 is not null) {
					if (p0 is not null) {
						// Writes the Java array's current contents back into p0, so any bytes the
						// Java method changed are seen by the caller; the local reference is freed
						// only after that copy.
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				// Keeps the managed arrays reachable until the Java call and the copy-back are
				// complete.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesCbcDecryptCipher' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='javax.crypto.Cipher']]"
		[global::Android.Runtime.Register ("getAesCbcDecryptCipher", "([BLjavax/crypto/Cipher;)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesCbcDecryptCipher (byte[]? p0, global::Javax.Crypto.Cipher? p1)
		{
			// Only the byte array needs a Java copy here; the Cipher argument is already a Java
			// object.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				// Passes the Cipher's own Java handle, so the Java method works on the caller's
				// Cipher object and not on a copy; IntPtr.Zero stands in for a null argument.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This key differs from the one in the byte[]-pair overload only in its second
				// parameter type, which is how the two same-named Java methods are told apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesCbcDecryptCipher.([BLjavax/crypto/Cipher;)Ljavax/crypto/Cipher;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				GC.KeepAlive (p0);
				// Keeps the Cipher wrapper alive so the handle taken from it stays valid until the
				// Java call has returned.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesCbcEncryptCipher' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesCbcEncryptCipher", "([B)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesCbcEncryptCipher (byte[]? p0)
		{
			// Single-array form: one Java array is created here and released in the finally block.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				// ([B) selects the one-parameter getAesCbcEncryptCipher; the two-array form below
				// uses ([B[B).
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesCbcEncryptCipher.([B)Ljavax/crypto/Cipher;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				// Only p0 crossed into Java, so it is the only object kept alive here.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesCbcEncryptCipher' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesCbcEncryptCipher", "([B[B)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesCbcEncryptCipher (byte[]? p0, byte[]? p1)
		{
			// Both arrays are converted up front, before the try, so the finally block always has
			// a reference to release for each.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// Two byte-array parameters with a Cipher result; the one-array overload above has
				// a different key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesCbcEncryptCipher.([B[B)Ljavax/crypto/Cipher;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				// Both managed arrays stay reachable until their contents have been copied back.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesCbcEncryptContentLen' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesCbcEncryptContentLen", "([B[B)I", "")]
		public static unsafe int GetAesCbcEncryptContentLen (byte[]? p0, byte[]? p1)
		{
			// Each array argument gets its own Java copy and its own copy-back in the finally
			// block.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// The int result comes back by value, so there is no result reference to wrap or
				// free, unlike the Cipher-returning methods.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getAesCbcEncryptContentLen.([B[B)I", __args);
				return __rm;
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesCbcEncryptContentLen' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesCbcEncryptContentLen", "([B[B[B)I", "")]
		public static unsafe int GetAesCbcEncryptContentLen (byte[]? p0, byte[]? p1, byte[]? p2)
		{
			// Three arrays are copied into Java here, and each is released in the finally block in
			// the same order it was created.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr local_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getAesCbcEncryptContentLen.([B[B[B)I", __args);
				return __rm;
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				if (p2 is not null) {
					if (p2 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p2, p2);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p2);
					}
				}
				// All three arrays are kept alive so none can be collected while Java still uses
				// its copy.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesGcmDecryptCipher' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesGcmDecryptCipher", "([B[B)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesGcmDecryptCipher (byte[]? p0, byte[]? p1)
		{
			// Same marshalling as the CBC decrypt overload above, aimed at a different Java
			// method.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// The key names getAesGcmDecryptCipher with two byte arrays and a Cipher result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesGcmDecryptCipher.([B[B)Ljavax/crypto/Cipher;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				// Keeps both arrays reachable until after the copy-back.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesGcmDecryptCipher' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='javax.crypto.Cipher']]"
		[global::Android.Runtime.Register ("getAesGcmDecryptCipher", "([BLjavax/crypto/Cipher;)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesGcmDecryptCipher (byte[]? p0, global::Javax.Crypto.Cipher? p1)
		{
			// The byte array is copied into Java; the Cipher below is not.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				// The caller's existing Cipher is handed to Java by handle, so Java acts on that
				// same object; IntPtr.Zero stands in for a null argument.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesGcmDecryptCipher.([BLjavax/crypto/Cipher;)Ljavax/crypto/Cipher;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				GC.KeepAlive (p0);
				// Keeps the Cipher wrapper alive until its handle is no longer in use.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesGcmEncryptCipher' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesGcmEncryptCipher", "([B)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesGcmEncryptCipher (byte[]? p0)
		{
			// One byte array crosses into Java; it is released after the copy-back.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (local_p0);
				// ([B) picks the one-array getAesGcmEncryptCipher, separate from the two-array
				// form below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesGcmEncryptCipher.([B)Ljavax/crypto/Cipher;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesGcmEncryptCipher' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesGcmEncryptCipher", "([B[B)Ljavax/crypto/Cipher;", "")]
		public static unsafe global::Javax.Crypto.Cipher? GetAesGcmEncryptCipher (byte[]? p0, byte[]? p1)
		{
			// Two Java arrays are created before the try, so both are always released.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// Two byte arrays in, a Cipher out; the Cipher becomes a managed wrapper below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAesGcmEncryptCipher.([B[B)Ljavax/crypto/Cipher;", __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Crypto.Cipher> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesGcmEncryptContentLen' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesGcmEncryptContentLen", "([B[B)I", "")]
		public static unsafe int GetAesGcmEncryptContentLen (byte[]? p0, byte[]? p1)
		{
			// Each byte array is copied to a fresh Java array for the integer-returning call.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				// The Java int is returned unchanged, with no reference to clean up.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getAesGcmEncryptContentLen.([B[B)I", __args);
				return __rm;
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getAesGcmEncryptContentLen' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAesGcmEncryptContentLen", "([B[B[B)I", "")]
		public static unsafe int GetAesGcmEncryptContentLen (byte[]? p0, byte[]? p1, byte[]? p2)
		{
			// Three byte arrays are converted up front; each is written back and freed in the
			// finally block.
			IntPtr local_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr local_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_p0);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getAesGcmEncryptContentLen.([B[B[B)I", __args);
				return __rm;
			} finally {
				if (p0 is not null) {
					if (p0 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
					}
				}
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				if (p2 is not null) {
					if (p2 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p2, p2);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p2);
					}
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getContent' and count(parameter)=2 and parameter[1][@type='javax.crypto.Cipher'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getContent", "(Ljavax/crypto/Cipher;[B)[B", "")]
		public static unsafe byte[]? GetContent (global::Javax.Crypto.Cipher? p0, byte[]? p1)
		{
			// Only the byte array is copied; the Cipher passes by handle below.
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the caller's Cipher by its Java handle, so any state change Java makes to
				// it shows up on the same Cipher object; IntPtr.Zero stands in for a null
				// argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getContent.(Ljavax/crypto/Cipher;[B)[B", __args);
				// Copies the returned Java byte array into a new managed byte[] and releases the
				// local reference, so the result is independent of the Java array.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				// Keeps the Cipher wrapper and the array alive until the call and the copy-back
				// have finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getContent' and count(parameter)=3 and parameter[1][@type='javax.crypto.Cipher'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("getContent", "(Ljavax/crypto/Cipher;[B[B)I", "")]
		public static unsafe int GetContent (global::Javax.Crypto.Cipher? p0, byte[]? p1, byte[]? p2)
		{
			// Both arrays are copied into Java; the method returns an int, so any bytes it
			// produces can reach the caller only through these arrays.
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr local_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				__args [2] = new JniArgumentValue (local_p2);
				// The int result is returned by value; the caller gets the array data only through
				// the copy-back below.
				var __rm = _members.StaticMethods.InvokeInt32Method ("getContent.(Ljavax/crypto/Cipher;[B[B)I", __args);
				return __rm;
			} finally {
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				// Copying local_p2 back is what delivers into p2 any bytes the Java method wrote
				// there; without it p2 would keep its old contents.
				if (p2 is not null) {
					if (p2 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p2, p2);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p2);
					}
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.encrypt.aes']/class[@name='CipherUtil']/method[@name='getContent' and count(parameter)=6 and parameter[1][@type='javax.crypto.Cipher'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("getContent", "(Ljavax/crypto/Cipher;[BII[BI)I", "")]
		public static unsafe int GetContent (global::Javax.Crypto.Cipher? p0, byte[]? p1, int p2, int p3, byte[]? p4, int p5)
		{
			// Only the two arrays need Java copies; the three int arguments are passed by value.
			IntPtr local_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr local_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// The argument order must match the JNI signature (Cipher, byte[], int, int,
				// byte[], int), or Java would read the wrong slots.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (local_p1);
				// p2, p3 and p5 go across as plain ints; Java gets the values, not references, so
				// nothing is written back for them.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (local_p4);
				__args [5] = new JniArgumentValue (p5);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getContent.(Ljavax/crypto/Cipher;[BII[BI)I", __args);
				return __rm;
			} finally {
				if (p1 is not null) {
					if (p1 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
					}
				}
				// The copy-back moves the whole Java array into p4: if p4 has 16 elements, all 16
				// are rewritten with whatever the Java array holds after the call.
				if (p4 is not null) {
					if (p4 is not null) {
						global::Android.Runtime.JNIEnv.CopyArray (local_p4, p4);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p4);
					}
				}
				// Only the reference arguments need keeping alive; the int arguments hold no
				// handle.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
			}
		}

	}
}
#pragma warning restore 1591
