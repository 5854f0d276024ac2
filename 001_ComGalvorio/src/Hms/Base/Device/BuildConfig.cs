/*
 * Exposes a Java build-configuration class to managed code as a sealed binding. Its constants are
 * C# const values, so they are inlined into callers and reading them never crosses into Java.
 * Every runtime path goes through the single static _members lookup keyed by the Java class name:
 * the class handle, the peer members, the threshold overrides and the constructor. Creating an
 * instance runs the Java no-argument constructor and attaches the resulting Java object to the new
 * managed peer.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Base.Device {
	/// <java-name>com/galvorio/hms/base/device/BuildConfig</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/base/device/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class com/galvorio/hms/base/device/BuildConfig, resolved through
		/// _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>BUILD_TYPE</java-name>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		/// <java-name>DEBUG</java-name>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		/// <java-name>LIBRARY_PACKAGE_NAME</java-name>
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.galvorio.hms.base.device";

		/// <java-name>SDK_VERSION_CODE</java-name>
		[global::Android.Runtime.Register ("SDK_VERSION_CODE")]
		public const int SdkVersionCode = (int) 60900300;

		/// <java-name>SDK_VERSION_NAME</java-name>
		[global::Android.Runtime.Register ("SDK_VERSION_NAME")]
		public const string SdkVersionName = (string) "6.9.0.300";

		/// <summary>
		/// Hands the binding runtime the shared _members table, so member lookups for this peer
		/// resolve against the Java class named in it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2112:ReflectionTypeGetConstructors", Justification = "Type.GetConstructors() overridden by Java.Lang.Object")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle from the same _members lookup as class_ref, so both always name one Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is BuildConfig itself as passed when _members
		/// was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		internal BuildConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type is first used, with the same Java class name as the Register
		/// attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/hms/base/device/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.base.device']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java object is already attached to this peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {


				// Starts the Java no-argument constructor call described by the ()V signature, for
				// the runtime type of this object.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new Java reference before FinishCreateInstance, which receives this
				// and needs the handle in place.
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
