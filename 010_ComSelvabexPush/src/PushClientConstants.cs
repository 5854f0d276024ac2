/*
 * Mirrors the Java class com/selvabex/push/PushClientConstants: its string fields become C#
 * constants, and its no-argument Java constructor can be called from managed code through
 * _members.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace Com.Selvabex.Push {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']"
	[global::Android.Runtime.Register ("com/selvabex/push/PushClientConstants", DoNotGenerateAcw=true)]
	public sealed partial class PushClientConstants : global::Java.Lang.Object {

		/// <summary>
		/// Each Register attribute ties a constant to its Java field name. Because these are const,
		/// their values are compiled into callers, so callers must be rebuilt if the values change.
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_APP_ALIAS")]
		public const string PushAppAlias = (string) "com.selvabex.pushservice.app.alias";

		[global::Android.Runtime.Register ("PUSH_APP_TAGS")]
		public const string PushAppTags = (string) "com.selvabex.pushservice.app.tags";

		[global::Android.Runtime.Register ("TAG_CLASS_NAME")]
		public const string TagClassName = (string) "className";

		[global::Android.Runtime.Register ("TAG_PARAM_KEYS")]
		public const string TagParamKeys = (string) "paramKeys";

		[global::Android.Runtime.Register ("TAG_PARAM_TYPES")]
		public const string TagParamTypes = (string) "paramTypes";

		[global::Android.Runtime.Register ("TAG_PARAM_VALS")]
		public const string TagParamVals = (string) "paramVals";

		[global::Android.Runtime.Register ("TAG_PKG_NAME")]
		public const string TagPkgName = (string) "pkgName";
		/// <summary>
		/// Resolves the Java class by its JNI name. The constructor below uses it to create the
		/// Java object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/PushClientConstants", typeof (PushClientConstants));

		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying who owns it. It is internal, so
		/// only this assembly uses it.
		/// </summary>
		internal PushClientConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClientConstants']/constructor[@name='PushClientConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PushClientConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already left a handle, the Java object exists, and creating
			// another one would replace it, so the method stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() means a subclass's own Java type is created. Creation happens
				// in two phases: first the object is allocated and its handle returned.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be stored before FinishCreateInstance runs, because that call
				// runs the Java constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the object that now belongs to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
