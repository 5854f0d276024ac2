/*
 * Lets managed code call three static Java methods, each of which takes an Android Activity and
 * returns nothing. Every wrapper puts the activity's JNI handle into a one-slot stack array and
 * invokes the Java method through the shared _members cache by its name.signature key. It keeps
 * the activity wrapper reachable until the call ends. The constructors bind a managed instance to
 * a Java object of this class, and the override properties give the Java.Lang.Object base this
 * type's JNI class and member cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Secure.Android.Common.Util {
	/// <summary>
	/// <para>Remove screenshot capabilities. </para>
	/// </summary>
	/// <remarks>
	///  <para>Remove screenshot capabilities. </para>
	/// </remarks>
	/// <java-name>com/galvorio/secure/android/common/util/ScreenUtil</java-name>
	[global::Android.Runtime.Register ("com/galvorio/secure/android/common/util/ScreenUtil", DoNotGenerateAcw=true)]
	public class ScreenUtil : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle looked up through _members; ThresholdClass returns this value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe ScreenUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already nonzero means a Java object was bound before this body ran,
			// so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass is created as its own Java type
				// rather than as this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the returned local reference as this wrapper's handle.
				// FinishCreateInstance below depends on the handle being set first.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same "()V" signature given to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='ScreenUtil']/method[@name='disableScreenshots' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("disableScreenshots", "(Landroid/app/Activity;)V", "")]
		public static unsafe void DisableScreenshots (global::Android.App.Activity? p0)
		{
			try {
				// Single slot, matching the one parameter in "(Landroid/app/Activity;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity becomes a zero handle, and Java receives null; no managed null
				// check is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The trailing V in the key marks a void Java method, so nothing is returned. A
				// Java exception from the call is rethrown here as a managed exception.
				_members.StaticMethods.InvokeVoidMethod ("disableScreenshots.(Landroid/app/Activity;)V", __args);
			} finally {
				// Holds the activity wrapper alive until after the call, so its handle is not
				// released while Java is using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='ScreenUtil']/method[@name='enableScreenshots' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("enableScreenshots", "(Landroid/app/Activity;)V", "")]
		public static unsafe void EnableScreenshots (global::Android.App.Activity? p0)
		{
			try {
				// Built the same way as in DisableScreenshots; only the Java method key differs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The activity's handle goes to the Java method named enableScreenshots, and
				// nothing comes back.
				_members.StaticMethods.InvokeVoidMethod ("enableScreenshots.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.android.common.util']/class[@name='ScreenUtil']/method[@name='hideOverlayWindows' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("hideOverlayWindows", "(Landroid/app/Activity;)V", "")]
		public static unsafe void HideOverlayWindows (global::Android.App.Activity? p0)
		{
			try {
				// Built the same way as the other two wrappers: one slot holding the activity
				// handle, or zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards to the Java method named hideOverlayWindows; any Java exception
				// propagates to the caller after the finally block runs.
				_members.StaticMethods.InvokeVoidMethod ("hideOverlayWindows.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache of Java method IDs for this class, keyed by the name.signature strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/android/common/util/ScreenUtil", typeof (ScreenUtil));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2087:UnrecognizedReflectionPattern",
		                                                           Justification = "Trimming doesn't currently support Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base use this type's member cache.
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
			// Returns the same class handle as class_ref.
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
		/// Used to wrap an existing Java object; transfer controls whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected ScreenUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
