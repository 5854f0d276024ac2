/*
 * Lets managed code call the Java class's two static substring methods, which take a Java
 * StringBuilder plus one or two ints and return a .NET string. Each wrapper fills a
 * stack-allocated JNI argument array in parameter order and calls the Java method through the
 * shared _members cache using a name.signature key. It then converts the returned Java string and
 * releases its local reference. The constructors bind a managed instance to a Java object, and the
 * override properties give the Java.Lang.Object base this type's JNI class and member cache.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Secure.Android.Common.Util {
	/// <summary>
	/// <para>This class is used to truncate and slices the string builder. </para>
	/// </summary>
	/// <remarks>
	///  <para>This class is used to truncate and slices the string builder. </para>
	/// </remarks>
	/// <java-name>com/galvorio/secure/android/common/util/SafeStringBuilder</java-name>
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/util/SafeStringBuilder", DoNotGenerateAcw=true)]
	public class SafeStringBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle, resolved through _members; ThresholdClass returns it as well.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe SafeStringBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so a nonzero Handle means a Java object
			// is already bound to this instance, and the constructor returns instead of making a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type from GetType(), so a managed
				// subclass gets its own Java type rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference returned above. This must come before
				// FinishCreateInstance, which is passed this and needs the handle already set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same "()V" signature as the start call; the two
				// calls must use matching signatures and arguments.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='SafeStringBuilder']/method[@name='substring' and count(parameter)=2 and parameter[1][@type='java.lang.StringBuilder'] and parameter[2][@type='int']]"
		[Register ("substring", "(Ljava/lang/StringBuilder;I)Ljava/lang/String;", "")]
		public static unsafe string Substring (global::Java.Lang.StringBuilder? p0, int p1)
		{
			try {
				// One slot per parameter in "(Ljava/lang/StringBuilder;I)": index 0 holds the
				// builder and index 1 the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null builder is passed as a zero handle, so the Java method receives null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// A Java exception thrown by the call surfaces here as a managed exception, and
				// the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("substring.(Ljava/lang/StringBuilder;I)Ljava/lang/String;", __args);
				// Converts the Java string and frees its local reference. The ! only silences
				// nullable warnings, so a null Java result still comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the builder wrapper reachable until the call returns, so its handle stays
				// valid while Java is using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='SafeStringBuilder']/method[@name='substring' and count(parameter)=3 and parameter[1][@type='java.lang.StringBuilder'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("substring", "(Ljava/lang/StringBuilder;II)Ljava/lang/String;", "")]
		public static unsafe string Substring (global::Java.Lang.StringBuilder? p0, int p1, int p2)
		{
			try {
				// Three slots for "(Ljava/lang/StringBuilder;II)", filled in order: builder, then
				// p1, then p2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("substring.(Ljava/lang/StringBuilder;II)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Member cache shared by every constructor and method here; each looks up and caches its
		/// Java counterpart through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/util/SafeStringBuilder", typeof (SafeStringBuilder));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this type's member cache in place of the base
			// class's own.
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected SafeStringBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
