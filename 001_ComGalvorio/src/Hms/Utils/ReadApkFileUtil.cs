/*
 * Exposes a Java utility class's static members and constants to managed code. Each static method
 * packs its arguments into a stack-allocated JNI argument array, calls the Java method by its
 * name-plus-signature key through the shared _members table, and converts the result back to a
 * managed value. Java references created for arguments are released in finally blocks, so they do
 * not pile up even when the Java call throws.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Utils {
	[Register ("com/galvorio/hms/utils/ReadApkFileUtil", DoNotGenerateAcw = true)]
	public class ReadApkFileUtil : Java.Lang.Object {
		/// <summary>
		/// Base64 text kept verbatim under its Java field name. Being const, the value is copied
		/// into calling assemblies at build time, so changing it means rebuilding those callers.
		/// </summary>
		[Register ("EMUI10_PK")]
		public const string Emui10Pk = "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAx4nUogUyMCmzHhaEb420yvpw9zBs+ETzE9Qm77bGxl1Iml9JEkBkNTsUWOstLgUBajNhV+BAMVBHKMEdzoQbL5kIHkTgUVM65yewd+5+BhrcB9OQ3LHp+0BN6aLKZh71T4WvsvHFhfhQpShuGWkRkSaVGLFTHxX70kpWLzeZ3RtqiEUNIufPR2SFCH6EmecJ+HdkmBOh603IblCpGxwSWse0fDI98wZBEmV88RFaiYEgyiezLlWvXzqIj6I/xuyd5nGAegjH2y3cmoDE6CubecoB1jf4KdgACXgdiQ4Oc63MfLGTor3l6RCqeUk4APAMtyhK83jc72W1sdXMd/sj2wIDAQAB";

		[Register ("EMUI11_PK")]
		public const string Emui11Pk = "MIIBojANBgkqhkiG9w0BAQEFAAOCAY8AMIIBigKCAYEAqq2eRTMYr2JHLtvuZzfgPrgU8oatD4Rar9fOD7E00es2VhtB3vTyaT2BvYPUPA/nbkHRPak3EZX77CfWj9tzLgSHJE8XLk9C+2ESkdrxCDA6z7I8X+cBDnA05OlCJeZFjnUbjYB8SP8M3BttdrvqtVPxTkEJhchC7UXnMLaJ3kQ3ZPjN7ubjYzO4rv7EtEpqr2bX+qjnSLIZZuUXraxqfdBuhGDIYq62dNsqiyrhX1mfvA3+43N4ZIs3BdfSYII8BNFmFxf+gyf1aoq386R2kAjHcrfOOhjAbZh+R1OAGLWPCqi3E9nB8EsZkeoTW/oIP6pJvgL3bnxq+1viT2dmZyipMgcx/3N6FJqkd67j/sPMtPlHJuq8/s0silzs13jAw1WBV6tWHFkLGpkWGs8jp50wQtndtY8cCPl2XPGmdPN72agH+zsHuKqr/HOB2TuzzaO8rKlGIDQlzZcCSHB28nnvOyBVN9xzLkbYiLnHfd6bTwzNPeqjWrTnPwKyH3BPAgMBAAE=";

		/// <summary>
		/// Each label includes its trailing colon, so comparisons against these constants include
		/// it too.
		/// </summary>
		[Register ("KEY_SIGNATURE")]
		public const string KeySignature = "Signature:";

		[Register ("KEY_SIGNATURE2")]
		public const string KeySignature2 = "Signature2:";

		[Register ("KEY_SIGNATURE3")]
		public const string KeySignature3 = "Signature3:";

		/// <summary>
		/// This is the single lookup table for the bound Java class. It caches method IDs under
		/// keys such as "checkSignature.()Z", and every member below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/utils/ReadApkFileUtil", typeof (ReadApkFileUtil));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// These report the bound Java class handle and managed type to the Java.Lang.Object base.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ReadApkFileUtil (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ReadApkFileUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string constructorSignature = "()V";
			// Creation is split in two. StartCreateInstance allocates the Java object, then
			// SetHandle binds it and takes over the local reference. Only then does
			// FinishCreateInstance run the "()V" constructor with this wrapper, so SetHandle must
			// stay between them.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance (constructorSignature, GetType (), null);
			SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (constructorSignature, this, null);
		}

		[Register ("bytesToString", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToString (byte[] p0)
		{
			IntPtr nativeBytes = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				arguments [0] = new JniArgumentValue (nativeBytes);
				// The key pairs the method name with its JNI signature: one byte array in, a
				// String out.
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("bytesToString.([B)Ljava/lang/String;", arguments);
				// TransferLocalRef lets GetString release the returned local reference after
				// converting it.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into p0, so changes the Java method made to the bytes
				// reach the caller, then frees the local reference; both steps are skipped when p0
				// is null.
				if (p0 != null) {
					JNIEnv.CopyArray (nativeBytes, p0);
					JNIEnv.DeleteLocalRef (nativeBytes);
				}
				// Keeps p0 reachable until the native call and copy-back finish.
				GC.KeepAlive (p0);
			}
		}

		[Register ("checkSignature", "()Z", "")]
		public static unsafe bool CheckSignature ()
		{
			// No arguments, so null stands in for the argument array; Z maps to the bool result.
			return _members.StaticMethods.InvokeBooleanMethod ("checkSignature.()Z", null);
		}

		[Register ("getHmsPath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetHmsPath (Context p0)
		{
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				// A null Context goes over as a Java null. The handle belongs to its wrapper, so
				// unlike string arguments it is not deleted here.
				arguments [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod ("getHmsPath.(Landroid/content/Context;)Ljava/lang/String;", arguments);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("isCertFound", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsCertFound (string p0)
		{
			// NewString makes a Java string local reference that must be deleted after the call.
			IntPtr nativeText = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				arguments [0] = new JniArgumentValue (nativeText);
				return _members.StaticMethods.InvokeBooleanMethod ("isCertFound.(Ljava/lang/String;)Z", arguments);
			} finally {
				// Runs whether the call returns or throws, so the reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (nativeText);
			}
		}

		[Register ("verifyApkHash", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool VerifyApkHash (string p0)
		{
			// Same marshaling as IsCertFound: one Java string in, bool out, local reference freed
			// in finally.
			IntPtr nativeText = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
				arguments [0] = new JniArgumentValue (nativeText);
				return _members.StaticMethods.InvokeBooleanMethod ("verifyApkHash.(Ljava/lang/String;)Z", arguments);
			} finally {
				JNIEnv.DeleteLocalRef (nativeText);
			}
		}
	}
}
