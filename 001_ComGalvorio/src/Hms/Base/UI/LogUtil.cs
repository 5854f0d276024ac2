/*
 * Lets managed code call a Java logging helper's static e methods through JNI. Each E overload
 * converts its string arguments into Java local references. It packs them, with any primitive
 * argument, into a stack array in parameter order. It then invokes the Java method found by name
 * and signature through _members, and its finally block frees the references whether or not the
 * call throws. The class is not sealed and has a protected wrapping constructor, so it can be
 * subclassed. The public constructor creates a fresh Java object through the no-argument
 * constructor.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Base.UI {
	/// <java-name>com/galvorio/hms/base/ui/LogUtil</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/base/ui/LogUtil", DoNotGenerateAcw=true)]
	public class LogUtil : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java LogUtil class, resolved through the same _members used by the
		/// static calls below.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's _members table for peer member lookups.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2112:ReflectionTypeGetConstructors", Justification = "Type.GetConstructors() overridden by Java.Lang.Object")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This class handle and the managed type below both come from _members, so they describe
		/// the same binding.
		/// </summary>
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
		/// Protected so subclasses can wrap an existing Java object; transfer sets ownership of
		/// javaReference.
		/// </summary>
		protected LogUtil (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by the constructor and both E overloads; its StaticMethods resolve methods from
		/// the name-and-signature string each call passes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/hms/base/ui/LogUtil", typeof (LogUtil));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.base.ui']/class[@name='LogUtil']/constructor[@name='LogUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogUtil () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {


				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the new local reference passes to this peer before
				// FinishCreateInstance uses this.
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.base.ui']/class[@name='LogUtil']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (string? p0, string? p1)
		{
			// Each string becomes a JNI local reference, released in the finally block below.
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Two slots, filled in the order of the Java signature: p0 then p1.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The key joins the Java method name and JNI signature, so it selects the
				// two-string overload of e.
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Runs even if the Java call throws, so neither local reference outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.base.ui']/class[@name='LogUtil']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public static unsafe void E (string? p0, string? p1, bool p2)
		{
			nint native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			nint native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// Three slots in signature order; the bool goes in directly as Z, with no
				// reference to free.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// The trailing Z in the signature picks the overload that takes the boolean flag.
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;Z)V", __args);
			} finally {
				// Only the two string references are released; p2 was passed by value.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
