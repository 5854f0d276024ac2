/*
 * Exposes a Java class to managed code through JNI. It offers a static Context field that is read
 * and written directly on the Java side, a static init call that takes a Context and returns a
 * boolean, and constructors that either adopt an existing Java object or create a new one. Every
 * member finds its Java field or method through the shared _members table by a name-plus-signature
 * string, so those strings must match the Java class exactly.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Base.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTBase']"
	[global::Android.Runtime.Register ("com/igexin/base/api/GTBase", DoNotGenerateAcw=true)]
	public class GTBase : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTBase']/field[@name='context']"
		[Register ("context")]
		public unsafe static global::Android.Content.Context Context {
			get {
				const string __id = "context.Landroid/content/Context;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, which then owns and releases it; the Java field is read again on every
				// access.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "context.Landroid/content/Context;";
				// A fresh local reference is made so the value can be passed as a
				// JniObjectReference; once SetValue stores it, the Java static field keeps the
				// object reachable on its own.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					var __v = new JniObjectReference (native_value);
					_members.StaticFields.SetValue (__id, __v);
				} finally {
					// Runs in finally so the JNI local slot is freed even when SetValue throws;
					// deleting it does not clear the stored field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class this wrapper is bound to, taken from the shared member
		/// table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the Java class and the field and method IDs looked up by the name-and-signature
		/// strings used in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/base/api/GTBase", typeof (GTBase));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualCallsNotAllowedInConstructor", Justification = "Virtual dispatch is necessary for Java interop virtual methods.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Report the Java class and managed type this wrapper binds, which the Java.Lang.Object
		/// base uses to tell GTBase apart from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualCallsNotAllowedInConstructor", Justification = "Virtual dispatch is necessary for Java interop virtual methods.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualCallsNotAllowedInConstructor", Justification = "Virtual dispatch is necessary for Java interop virtual methods.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected GTBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTBase']/constructor[@name='GTBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GTBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java object is already bound to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get a Java instance of its own
				// registered type rather than a plain GTBase.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// SetHandle must come before FinishCreateInstance so the Java constructor runs on
				// an object already tied to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTBase']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)Z", "")]
		public unsafe static bool Init (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("init.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Keeps p0 alive until the JNI call returns, so its Java reference cannot be
				// released mid-call.
				GC.KeepAlive (p0);
			}
		}
	}
}
