/*
 * Binds a Java configuration class and its nested builder so that managed code can read and write
 * four boolean switches and a region value on the Java object through JNI. Each property or method
 * finds its Java method by a "name.signature" key in a per-class JniPeerMembers cache, packs
 * arguments into a stack-allocated JniArgumentValue array, and wraps any returned object reference
 * with GetObject. Calls in the other direction, from Java into managed overrides, go through
 * static n_ methods. Their delegates are created lazily by the handler methods named in each
 * Register attribute. Each builder method returns a builder wrapper so calls can be chained, and
 * Build returns a PushConfiguration wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Xiaomi.Mipush.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration']"
	[global::Android.Runtime.Register ("com/xiaomi/mipush/sdk/PushConfiguration", DoNotGenerateAcw=true)]
	public class PushConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI cache for the Java class named in the Register attribute; method IDs
		/// looked up by the "name.signature" strings below are resolved once and reused by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/xiaomi/mipush/sdk/PushConfiguration", typeof (PushConfiguration));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from the shared cache and exposed to
		/// code in the same assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static cache, so base-class helpers resolve members against this Java class
		/// rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType report the Java class handle and managed type this binding stands
		/// for, both taken from the same static cache.
		/// </summary>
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
		/// Used when wrapping a Java object that already exists, such as one returned by a getter
		/// or by Build; transfer says whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected PushConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration']/constructor[@name='PushConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PushConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero handle means this instance is
			// already bound to a Java object, as when Java itself constructed it; returning here
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of this class, so for a managed subclass the
				// subclass's Java counterpart is allocated; "()V" selects the no-argument Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to the wrapper, which keeps its own
				// reference and releases the local one; the handle must be set before
				// FinishCreateInstance so the constructor runs on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated just above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getOpenCOSPush callback; it stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate? cb_getOpenCOSPush;
#pragma warning disable 0169
		/// <summary>
		/// Has no caller in C#; the runtime finds it by the name given in the getter's Register
		/// attribute when a managed subclass is registered with Java.
		/// </summary>
		static Delegate GetGetOpenCOSPushHandler ()
		{
			// The _JniMarshal_PP_Z cast fixes the native shape: environment pointer and object
			// pointer in, boolean out.
			if (cb_getOpenCOSPush is null)
				cb_getOpenCOSPush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetOpenCOSPush);
			return cb_getOpenCOSPush;
		}

		/// <summary>
		/// Entry point Java calls; the managed peer for native__this is found and its OpenCOSPush
		/// property read, so an override in a managed subclass answers the Java call.
		/// </summary>
		static bool n_GetOpenCOSPush (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller, and the wrapper must
			// not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenCOSPush;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setOpenCOSPush callback, created on first request just like the
		/// getter's.
		/// </summary>
		static Delegate? cb_setOpenCOSPush_Z;
#pragma warning disable 0169
		static Delegate GetSetOpenCOSPush_ZHandler ()
		{
			// _JniMarshal_PPZ_V: environment pointer, object pointer and a boolean in, nothing
			// out.
			if (cb_setOpenCOSPush_Z is null)
				cb_setOpenCOSPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetOpenCOSPush_Z);
			return cb_setOpenCOSPush_Z;
		}

		/// <summary>
		/// p0 arrives already converted from the JNI boolean; assigning through the property
		/// reaches any managed override.
		/// </summary>
		static void n_SetOpenCOSPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenCOSPush = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration']/method[@name='getOpenCOSPush' and count(parameter)=0]"
		public virtual unsafe bool OpenCOSPush {
			// Calls the Java getter virtually, so an override in a Java subclass runs; the key
			// string is resolved in _members on first use and cached.
			[Register ("getOpenCOSPush", "()Z", "GetGetOpenCOSPushHandler")]
			get {
				try {
					// Arguments are null because getOpenCOSPush takes none; the JNI boolean comes
					// back as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getOpenCOSPush.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// The handler named here is what lets a managed override of this setter be reached
			// from Java.
			[Register ("setOpenCOSPush", "(Z)V", "GetSetOpenCOSPush_ZHandler")]
			set {
				try {
					// One slot for the single argument; stack memory is enough because the JNI
					// call reads it before returning.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the bool as a JNI boolean for the "(Z)V" signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOpenCOSPush.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getOpenFCMPush, following the same lazy pattern as the OpenCOSPush
		/// handlers.
		/// </summary>
		static Delegate? cb_getOpenFCMPush;
#pragma warning disable 0169
		static Delegate GetGetOpenFCMPushHandler ()
		{
			if (cb_getOpenFCMPush is null)
				cb_getOpenFCMPush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetOpenFCMPush);
			return cb_getOpenFCMPush;
		}

		/// <summary>
		/// Reads OpenFCMPush on the managed peer so a subclass override answers Java.
		/// </summary>
		static bool n_GetOpenFCMPush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenFCMPush;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate for setOpenFCMPush.
		/// </summary>
		static Delegate? cb_setOpenFCMPush_Z;
#pragma warning disable 0169
		static Delegate GetSetOpenFCMPush_ZHandler ()
		{
			if (cb_setOpenFCMPush_Z is null)
				cb_setOpenFCMPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetOpenFCMPush_Z);
			return cb_setOpenFCMPush_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed OpenFCMPush setter.
		/// </summary>
		static void n_SetOpenFCMPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenFCMPush = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration']/method[@name='getOpenFCMPush' and count(parameter)=0]"
		public virtual unsafe bool OpenFCMPush {
			// Same marshalling as OpenCOSPush, bound to getOpenFCMPush and setOpenFCMPush.
			[Register ("getOpenFCMPush", "()Z", "GetGetOpenFCMPushHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getOpenFCMPush.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOpenFCMPush", "(Z)V", "GetSetOpenFCMPush_ZHandler")]
			set {
				try {
					// Single stack-allocated argument slot holding the boolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOpenFCMPush.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getOpenFTOSPush, created on first request.
		/// </summary>
		static Delegate? cb_getOpenFTOSPush;
#pragma warning disable 0169
		static Delegate GetGetOpenFTOSPushHandler ()
		{
			if (cb_getOpenFTOSPush is null)
				cb_getOpenFTOSPush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetOpenFTOSPush);
			return cb_getOpenFTOSPush;
		}

		/// <summary>
		/// Reads OpenFTOSPush on the managed peer found for native__this.
		/// </summary>
		static bool n_GetOpenFTOSPush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenFTOSPush;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate for setOpenFTOSPush.
		/// </summary>
		static Delegate? cb_setOpenFTOSPush_Z;
#pragma warning disable 0169
		static Delegate GetSetOpenFTOSPush_ZHandler ()
		{
			if (cb_setOpenFTOSPush_Z is null)
				cb_setOpenFTOSPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetOpenFTOSPush_Z);
			return cb_setOpenFTOSPush_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed OpenFTOSPush setter.
		/// </summary>
		static void n_SetOpenFTOSPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenFTOSPush = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration']/method[@name='getOpenFTOSPush' and count(parameter)=0]"
		public virtual unsafe bool OpenFTOSPush {
			// Same marshalling as OpenCOSPush, bound to getOpenFTOSPush and setOpenFTOSPush.
			[Register ("getOpenFTOSPush", "()Z", "GetGetOpenFTOSPushHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getOpenFTOSPush.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOpenFTOSPush", "(Z)V", "GetSetOpenFTOSPush_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOpenFTOSPush.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getOpenHmsPush, created on first request.
		/// </summary>
		static Delegate? cb_getOpenHmsPush;
#pragma warning disable 0169
		static Delegate GetGetOpenHmsPushHandler ()
		{
			if (cb_getOpenHmsPush is null)
				cb_getOpenHmsPush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetOpenHmsPush);
			return cb_getOpenHmsPush;
		}

		/// <summary>
		/// Reads OpenHmsPush on the managed peer found for native__this.
		/// </summary>
		static bool n_GetOpenHmsPush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenHmsPush;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate for setOpenHmsPush.
		/// </summary>
		static Delegate? cb_setOpenHmsPush_Z;
#pragma warning disable 0169
		static Delegate GetSetOpenHmsPush_ZHandler ()
		{
			if (cb_setOpenHmsPush_Z is null)
				cb_setOpenHmsPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetOpenHmsPush_Z);
			return cb_setOpenHmsPush_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed OpenHmsPush setter.
		/// </summary>
		static void n_SetOpenHmsPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenHmsPush = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration']/method[@name='getOpenHmsPush' and count(parameter)=0]"
		public virtual unsafe bool OpenHmsPush {
			// Same marshalling as OpenCOSPush, bound to getOpenHmsPush and setOpenHmsPush.
			[Register ("getOpenHmsPush", "()Z", "GetGetOpenHmsPushHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getOpenHmsPush.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setOpenHmsPush", "(Z)V", "GetSetOpenHmsPush_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOpenHmsPush.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRegion; _JniMarshal_PP_L means an object reference is returned
		/// instead of a boolean.
		/// </summary>
		static Delegate? cb_getRegion;
#pragma warning disable 0169
		static Delegate GetGetRegionHandler ()
		{
			if (cb_getRegion is null)
				cb_getRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegion);
			return cb_getRegion;
		}

		/// <summary>
		/// Java expects a JNI reference, so the managed Region result is turned back into one.
		/// </summary>
		static IntPtr n_GetRegion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives a new local reference to the Java object behind Region, or a
			// zero handle when Region is null.
			return JNIEnv.ToLocalJniHandle (__this.Region);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setRegion, which takes an object argument.
		/// </summary>
		static Delegate? cb_setRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_;
#pragma warning disable 0169
		static Delegate GetSetRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_Handler ()
		{
			if (cb_setRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_ is null)
				cb_setRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_);
			return cb_setRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_;
		}

		/// <summary>
		/// native_p0 is the raw reference to the region argument Java passed in.
		/// </summary>
		static void n_SetRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapped without taking ownership, since the caller owns the reference; a zero
			// native_p0 produces null.
			var p0 = global::Java.Lang.Object.GetObject<Com.Xiaomi.Push.Service.Module.PushChannelRegion> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Region = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration']/method[@name='getRegion' and count(parameter)=0]"
		public virtual unsafe global::Com.Xiaomi.Push.Service.Module.PushChannelRegion? Region {
			// Unlike the boolean properties, the getter must turn a returned Java reference into a
			// managed wrapper.
			[Register ("getRegion", "()Lcom/xiaomi/push/service/module/PushChannelRegion;", "GetGetRegionHandler")]
			get {
				try {
					// Returns a JniObjectReference that holds a local reference to the region
					// object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRegion.()Lcom/xiaomi/push/service/module/PushChannelRegion;", this, null);
					// TransferLocalRef lets the wrapper take over and release the local reference;
					// a null Java result gives null, and if a managed peer for that Java object
					// already exists it is returned.
					return global::Java.Lang.Object.GetObject<Com.Xiaomi.Push.Service.Module.PushChannelRegion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRegion", "(Lcom/xiaomi/push/service/module/PushChannelRegion;)V", "GetSetRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, so Java receives null; otherwise the
					// wrapper's own handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegion.(Lcom/xiaomi/push/service/module/PushChannelRegion;)V", this, __args);
				} finally {
					// Only the raw handle went to Java, so KeepAlive keeps the wrapper reachable,
					// and its reference alive, until the call ends, even if it throws.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']"
		[Register ("com/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder", DoNotGenerateAcw=true)]
		public class PushConfigurationBuilder : global::Java.Lang.Object {
			/// <summary>
			/// Separate cache for the nested Java class; every key in the builder is resolved
			/// against it, not the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder", typeof (PushConfigurationBuilder));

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
			/// Wraps an existing Java builder, such as the one returned by each chained call.
			/// </summary>
			protected PushConfigurationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']/constructor[@name='PushConfiguration.PushConfigurationBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PushConfigurationBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means this builder is already bound to a Java object, so no new
				// one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java counterpart of GetType(), which may be a managed
					// subclass.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The wrapper takes over the local reference before the constructor runs on
					// it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for build, created on first request.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build is null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Calls the managed Build, so an override answers Java, and returns a fresh local
			/// reference to its result.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/xiaomi/mipush/sdk/PushConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::Com.Xiaomi.Mipush.Sdk.PushConfiguration? Build ()
			{
				try {
					// build takes no arguments; the result is a local reference to a configuration
					// object.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/xiaomi/mipush/sdk/PushConfiguration;", this, null);
					// Wrapped with TransferLocalRef; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for openCOSPush; _JniMarshal_PPZ_L is a boolean in and an object
			/// reference out.
			/// </summary>
			static Delegate? cb_openCOSPush_Z;
#pragma warning disable 0169
			static Delegate GetOpenCOSPush_ZHandler ()
			{
				if (cb_openCOSPush_Z is null)
					cb_openCOSPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_OpenCOSPush_Z);
				return cb_openCOSPush_Z;
			}

			/// <summary>
			/// Returns the builder from the managed method to Java as a new local reference.
			/// </summary>
			static IntPtr n_OpenCOSPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OpenCOSPush (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']/method[@name='openCOSPush' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("openCOSPush", "(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", "GetOpenCOSPush_ZHandler")]
			public virtual unsafe global::Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder? OpenCOSPush (bool p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// The Java method returns a builder, so chained calls depend on this result
					// being wrapped.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openCOSPush.(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", this, __args);
					// If Java returns the same object as this, GetObject finds this instance
					// instead of making a second wrapper.
					return global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for openFCMPush, with the same shape as openCOSPush.
			/// </summary>
			static Delegate? cb_openFCMPush_Z;
#pragma warning disable 0169
			static Delegate GetOpenFCMPush_ZHandler ()
			{
				if (cb_openFCMPush_Z is null)
					cb_openFCMPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_OpenFCMPush_Z);
				return cb_openFCMPush_Z;
			}

			/// <summary>
			/// Forwards the boolean to the managed OpenFCMPush and returns its builder to Java.
			/// </summary>
			static IntPtr n_OpenFCMPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OpenFCMPush (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']/method[@name='openFCMPush' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("openFCMPush", "(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", "GetOpenFCMPush_ZHandler")]
			public virtual unsafe global::Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder? OpenFCMPush (bool p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Same call pattern as OpenCOSPush; only the Java method key differs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openFCMPush.(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for openFTOSPush.
			/// </summary>
			static Delegate? cb_openFTOSPush_Z;
#pragma warning disable 0169
			static Delegate GetOpenFTOSPush_ZHandler ()
			{
				if (cb_openFTOSPush_Z is null)
					cb_openFTOSPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_OpenFTOSPush_Z);
				return cb_openFTOSPush_Z;
			}

			/// <summary>
			/// Forwards the boolean to the managed OpenFTOSPush and returns its builder to Java.
			/// </summary>
			static IntPtr n_OpenFTOSPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OpenFTOSPush (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']/method[@name='openFTOSPush' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("openFTOSPush", "(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", "GetOpenFTOSPush_ZHandler")]
			public virtual unsafe global::Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder? OpenFTOSPush (bool p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Same call pattern as OpenCOSPush, against the openFTOSPush key.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openFTOSPush.(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for openHmsPush.
			/// </summary>
			static Delegate? cb_openHmsPush_Z;
#pragma warning disable 0169
			static Delegate GetOpenHmsPush_ZHandler ()
			{
				if (cb_openHmsPush_Z is null)
					cb_openHmsPush_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_OpenHmsPush_Z);
				return cb_openHmsPush_Z;
			}

			/// <summary>
			/// Forwards the boolean to the managed OpenHmsPush and returns its builder to Java.
			/// </summary>
			static IntPtr n_OpenHmsPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OpenHmsPush (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']/method[@name='openHmsPush' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("openHmsPush", "(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", "GetOpenHmsPush_ZHandler")]
			public virtual unsafe global::Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder? OpenHmsPush (bool p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Same call pattern as OpenCOSPush, against the openHmsPush key.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("openHmsPush.(Z)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for region; _JniMarshal_PPL_L is an object reference in and one
			/// out.
			/// </summary>
			static Delegate? cb_region_Lcom_xiaomi_push_service_module_PushChannelRegion_;
#pragma warning disable 0169
			static Delegate GetRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_Handler ()
			{
				if (cb_region_Lcom_xiaomi_push_service_module_PushChannelRegion_ is null)
					cb_region_Lcom_xiaomi_push_service_module_PushChannelRegion_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Region_Lcom_xiaomi_push_service_module_PushChannelRegion_);
				return cb_region_Lcom_xiaomi_push_service_module_PushChannelRegion_;
			}

			/// <summary>
			/// Java passes the region as a raw reference, so it is wrapped before the managed
			/// method is called.
			/// </summary>
			static IntPtr n_Region_Lcom_xiaomi_push_service_module_PushChannelRegion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wrapped without ownership; a zero native_p0 yields null despite the
				// null-forgiving operator.
				var p0 = global::Java.Lang.Object.GetObject<Com.Xiaomi.Push.Service.Module.PushChannelRegion> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The builder returned by the managed Region becomes a new local reference for
				// Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Region (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushConfiguration$PushConfigurationBuilder']/method[@name='region' and count(parameter)=1 and parameter[1][@type='com.xiaomi.push.service.module.PushChannelRegion']]"
			[Register ("region", "(Lcom/xiaomi/push/service/module/PushChannelRegion;)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", "GetRegion_Lcom_xiaomi_push_service_module_PushChannelRegion_Handler")]
			public virtual unsafe global::Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder? Region (global::Com.Xiaomi.Push.Service.Module.PushChannelRegion p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null p0 is sent as a zero handle, so Java sees null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("region.(Lcom/xiaomi/push/service/module/PushChannelRegion;)Lcom/xiaomi/mipush/sdk/PushConfiguration$PushConfigurationBuilder;", this, __args);
					// Wraps the returned Java builder; an existing peer is reused when there is
					// one.
					return global::Java.Lang.Object.GetObject<Com.Xiaomi.Mipush.Sdk.PushConfiguration.PushConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 reachable until the Java call ends, since only its raw handle was
					// passed.
					global::System.GC.KeepAlive (p0);
				}
			}

		}
	}
}
