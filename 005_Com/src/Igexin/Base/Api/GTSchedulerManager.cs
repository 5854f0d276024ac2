/*
 * Wraps a Java task scheduler and its nested priority enum for managed code. Instance fetches a
 * Java instance through getInstance, and Execute and Submit pass a BaseTask handle to the Java
 * methods of the same names. TASKLEVEL reads its five constants and each constant's val field
 * straight from Java on every access. The static cb_ and n_ pairs carry calls the other way: when
 * Java calls execute or submit on an object backed by a managed subclass, they turn the JNI
 * pointers into managed objects and dispatch to the managed override.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Base.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager']"
	[global::Android.Runtime.Register ("com/igexin/base/api/GTSchedulerManager", DoNotGenerateAcw=true)]
	public class GTSchedulerManager : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']"
		[global::Android.Runtime.Register ("com/igexin/base/api/GTSchedulerManager$TASKLEVEL", DoNotGenerateAcw=true)]
		public sealed class TASKLEVEL : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/field[@name='LEVEL_DEFAULT']"
			[Register ("LEVEL_DEFAULT")]
			public static global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL LevelDefault {
				get {
					// Each constant is read from its Java static field on every access, so no
					// managed copy is kept; the returned wrapper takes ownership of the local
					// reference. The four properties below follow the same pattern.
					const string __id = "LEVEL_DEFAULT.Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/field[@name='LEVEL_HIGH']"
			[Register ("LEVEL_HIGH")]
			public static global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL LevelHigh {
				get {
					const string __id = "LEVEL_HIGH.Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/field[@name='LEVEL_LOW']"
			[Register ("LEVEL_LOW")]
			public static global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL LevelLow {
				get {
					const string __id = "LEVEL_LOW.Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/field[@name='LEVEL_MAX']"
			[Register ("LEVEL_MAX")]
			public static global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL LevelMax {
				get {
					const string __id = "LEVEL_MAX.Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/field[@name='LEVEL_MIN']"
			[Register ("LEVEL_MIN")]
			public static global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL LevelMin {
				get {
					const string __id = "LEVEL_MIN.Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/field[@name='val']"
			[Register ("val")]
			public int Val {
				get {
					// val is an int field on each Java constant object, so reading it needs this
					// instance, unlike the static constants above.
					const string __id = "val.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "val.I";
					// The write goes straight to the Java object, so any Java code using the same
					// constant sees the new val.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// JNI handle of the nested Java enum class, used when other code needs the class
			/// itself.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Resolves members against the nested Java class, whose JNI name joins outer and inner
			/// class with $.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/base/api/GTSchedulerManager$TASKLEVEL", typeof (TASKLEVEL));

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualCallsNotAllowedInConstructor", Justification = "Virtual dispatch is necessary for Java interop virtual methods.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			/// <summary>
			/// Report the bound Java class and managed type, which the Java.Lang.Object base uses
			/// to tell this type apart from others.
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
			/// With no public constructor, callers outside this assembly get TASKLEVEL values from
			/// Java, such as through the static properties, ValueOf or Values, rather than by
			/// constructing them.
			/// </summary>
			internal TASKLEVEL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;", "")]
			public unsafe static global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL ValueOf (string? p0)
			{
				// NewString creates a Java string local reference for the name; a null name gives
				// a zero handle.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's enum valueOf throws when the name matches no constant, and that
					// exception reaches the managed caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The string's local reference is released whether or not valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager.TASKLEVEL']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;", "")]
			public unsafe static global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL[] Values ()
			{
				// Java's values() returns a new array on each call; GetArray turns it into a
				// managed TASKLEVEL[], and TransferLocalRef lets it free the array reference.
				return (global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/igexin/base/api/GTSchedulerManager$TASKLEVEL;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Igexin.Base.Api.GTSchedulerManager.TASKLEVEL));
			}
		}

		/// <summary>
		/// Cached marshalling delegate for Java calls of execute; it stays null until the runtime
		/// first asks for the handler named in Execute's Register attribute.
		/// </summary>
		static Delegate? cb_execute_Lcom_igexin_base_scheduler_BaseTask_;
#pragma warning disable 0169
		static Delegate GetExecute_Lcom_igexin_base_scheduler_BaseTask_Handler ()
		{
			// Built on the first request and reused afterwards, so later registrations get the
			// same delegate.
			if (cb_execute_Lcom_igexin_base_scheduler_BaseTask_ == null)
				cb_execute_Lcom_igexin_base_scheduler_BaseTask_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Execute_Lcom_igexin_base_scheduler_BaseTask_);
			return cb_execute_Lcom_igexin_base_scheduler_BaseTask_;
		}

		/// <summary>
		/// Entry point for Java calling execute on an object with a managed peer; it is reached
		/// through the delegate above, not by direct calls.
		/// </summary>
		static void n_Execute_Lcom_igexin_base_scheduler_BaseTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the JNI caller, so the
			// wrappers must not free them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Scheduler.BaseTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual method runs a managed override when the object's type has one.
			__this.Execute (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of submit, filled on first request like the execute
		/// handler.
		/// </summary>
		static Delegate? cb_submit_Lcom_igexin_base_scheduler_BaseTask_;
#pragma warning disable 0169
		static Delegate GetSubmit_Lcom_igexin_base_scheduler_BaseTask_Handler ()
		{
			if (cb_submit_Lcom_igexin_base_scheduler_BaseTask_ == null)
				cb_submit_Lcom_igexin_base_scheduler_BaseTask_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Submit_Lcom_igexin_base_scheduler_BaseTask_);
			return cb_submit_Lcom_igexin_base_scheduler_BaseTask_;
		}

		/// <summary>
		/// Mirrors the execute callback for submit: the same reference handling, then dispatch to
		/// the virtual Submit.
		/// </summary>
		static void n_Submit_Lcom_igexin_base_scheduler_BaseTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Scheduler.BaseTask> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Submit (p0);
		}
#pragma warning restore 0169

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the Java class and the method IDs for getInstance, execute and submit, keyed by
		/// name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/base/api/GTSchedulerManager", typeof (GTSchedulerManager));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1016:VirtualCallsNotAllowedInConstructor", Justification = "Virtual dispatch is necessary for Java interop virtual methods.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Report the bound Java class and managed type, which the Java.Lang.Object base compares
		/// with the runtime type of this object.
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
		/// Used when the runtime wraps an existing Java object, such as the one returned by
		/// getInstance.
		/// </summary>
		protected GTSchedulerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager']/method[@name='getInstance' and count(parameter)=0]"
		public unsafe static global::Com.Igexin.Base.Api.GTSchedulerManager Instance {
			[Register ("getInstance", "()Lcom/igexin/base/api/GTSchedulerManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/igexin/base/api/GTSchedulerManager;";
				// getInstance is called on every access; the property keeps no managed cache of
				// its result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Igexin.Base.Api.GTSchedulerManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager']/method[@name='execute' and count(parameter)=1 and parameter[1][@type='com.igexin.base.scheduler.BaseTask']]"
		[Register ("execute", "(Lcom/igexin/base/scheduler/BaseTask;)V", "GetExecute_Lcom_igexin_base_scheduler_BaseTask_Handler")]
		public virtual unsafe void Execute (global::Com.Igexin.Base.Scheduler.BaseTask? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null task is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				const string __id = "execute.(Lcom/igexin/base/scheduler/BaseTask;)V";
				// InvokeVirtualVoidMethod dispatches virtually when this is exactly
				// GTSchedulerManager; for a managed subclass it calls the Java execute
				// non-virtually, so base.Execute inside an override does not re-enter that
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the task wrapper alive until the Java call returns, so its reference stays
				// valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.base.api']/class[@name='GTSchedulerManager']/method[@name='submit' and count(parameter)=1 and parameter[1][@type='com.igexin.base.scheduler.BaseTask']]"
		[Register ("submit", "(Lcom/igexin/base/scheduler/BaseTask;)V", "GetSubmit_Lcom_igexin_base_scheduler_BaseTask_Handler")]
		public virtual unsafe void Submit (global::Com.Igexin.Base.Scheduler.BaseTask? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null task becomes a zero handle here too, so Java's submit receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				const string __id = "submit.(Lcom/igexin/base/scheduler/BaseTask;)V";
				// Same call shape as Execute, including the non-virtual call for managed
				// subclasses, but it targets the Java submit method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds p0 alive for the duration of the submit call.
				GC.KeepAlive (p0);
			}
		}
	}
}
