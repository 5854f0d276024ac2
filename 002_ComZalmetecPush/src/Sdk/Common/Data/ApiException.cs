/*
 * Binds the Java class com/zalmetec/push/sdk/common/data/ApiException, a Java exception that is
 * also an Android Parcelable, and the obsolete constant holder DownMsgType, for managed code.
 * Every ApiException member goes through the single static _members table, which finds Java fields
 * and methods by name and JNI signature. The public constructors first create the Java object and
 * then attach its handle, so a new instance works only once StartCreateInstance, SetHandle and
 * FinishCreateInstance have run in that order. Each Get...Handler and n_ pair lets Java call into
 * a managed subclass that overrides ErrorCode, DescribeContents or WriteToParcel. DownMsgType
 * carries only string constants.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Sdk.Common.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']"
	[global::Android.Runtime.Register ("com/zalmetec/push/sdk/common/data/ApiException", DoNotGenerateAcw=true)]
	public class ApiException : global::Java.Lang.Exception, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field anew on every access; TransferLocalRef hands
				// the local reference returned by GetObjectValue to the wrapper, which then owns
				// its release.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java ApiException class, taken from the shared members table instead
		/// of being looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The most derived Java Class Reference for this instance's type.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ApiException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']/constructor[@name='ApiException' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe ApiException (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, as when Java
			// builds a subclass and activates its managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel crosses to Java as a null reference; nothing here rejects it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for this instance's runtime type,
				// SetHandle binds it, and FinishCreateInstance then runs the
				// (Landroid/os/Parcel;)V constructor on it, which needs the handle already set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call has returned, so its
				// handle cannot be finalized in the middle of the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']/constructor[@name='ApiException' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ApiException (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes across unchanged; there is no managed range check, so any value
				// reaches the Java constructor.
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']/constructor[@name='ApiException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe ApiException (int p0, string? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a new Java string local reference before the try,
			// so the finally can release it whether the constructor succeeds or throws.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the Java string made above once the constructor call has finished with it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			// Creates the delegate on first request and reuses it afterwards;
			// JNINativeWrapper.CreateDelegate wraps n_GetErrorCode so a managed exception goes to
			// the runtime's handler instead of unwinding into Java.
			if (cb_getErrorCode is null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object; DoNotTransfer because that reference
			// belongs to the calling JNI frame.
			var __this = global::Java.Lang.Object.GetObject<Com.Zalmetec.Push.Sdk.Common.Data.ApiException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual ErrorCode property, so Java receives whatever a subclass
			// override returns.
			return __this.ErrorCode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe int ErrorCode {
			// The connector name GetGetErrorCodeHandler links the Java getter to the handler
			// above.
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()I";
				try {
					// InvokeVirtualInt32Method calls getErrorCode virtually when this is exactly
					// ApiException and non-virtually on the Java class when it is a managed
					// subclass, so base.ErrorCode inside an override does not loop back into it.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalmetec.Push.Sdk.Common.Data.ApiException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed DescribeContents, which reaches Java's describeContents unless a
			// subclass replaces it.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zalmetec.Push.Sdk.Common.Data.ApiException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is wrapped with DoNotTransfer; Java keeps ownership of its reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The raw int flags from Java are cast to ParcelableWriteFlags without a check, so
			// unknown bits pass through as they are.
			var p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='ApiException']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum goes back as its underlying int, the form the
				// (Landroid/os/Parcel;I)V signature expects.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One table for the class, shared by every member above and built from the Java class name
		/// and the managed type it maps to.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/sdk/common/data/ApiException", typeof (ApiException));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='DownMsgType']"
	[global::Android.Runtime.Register ("com/zalmetec/push/sdk/common/data/DownMsgType", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgType' type. This class will be removed in a future release.")]
	public abstract class DownMsgType : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='DownMsgType']/field[@name='RECEIVE_PUSH_MESSAGE']"
		[Register ("RECEIVE_PUSH_MESSAGE")]
		[global::System.Obsolete ("Use 'Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgType.ReceivePushMessage'. This class will be removed in a future release.")]
		public const string ReceivePushMessage = (string) "down_msg_receive_push_message";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='DownMsgType']/field[@name='RECEIVE_QUERY_PUSH_STATUS']"
		[Register ("RECEIVE_QUERY_PUSH_STATUS")]
		[global::System.Obsolete ("Use 'Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgType.ReceiveQueryPushStatus'. This class will be removed in a future release.")]
		public const string ReceiveQueryPushStatus = (string) "down_msg_query_push_status";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='DownMsgType']/field[@name='RECEIVE_TOKEN']"
		[Register ("RECEIVE_TOKEN")]
		[global::System.Obsolete ("Use 'Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgType.ReceiveToken'. This class will be removed in a future release.")]
		public const string ReceiveToken = (string) "down_msg_receive_token";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='DownMsgType']/field[@name='RECEIVE_TURN_OFF_PUSH']"
		[Register ("RECEIVE_TURN_OFF_PUSH")]
		[global::System.Obsolete ("Use 'Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgType.ReceiveTurnOffPush'. This class will be removed in a future release.")]
		public const string ReceiveTurnOffPush = (string) "down_msg_turn_off_push";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='DownMsgType']/field[@name='RECEIVE_TURN_ON_PUSH']"
		[Register ("RECEIVE_TURN_ON_PUSH")]
		[global::System.Obsolete ("Use 'Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgType.ReceiveTurnOnPush'. This class will be removed in a future release.")]
		public const string ReceiveTurnOnPush = (string) "down_msg_turn_on_push";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/class[@name='DownMsgType']/field[@name='RECEIVE_UNREGISTER_TOKEN']"
		[Register ("RECEIVE_UNREGISTER_TOKEN")]
		[global::System.Obsolete ("Use 'Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgType.ReceiveUnregisterToken'. This class will be removed in a future release.")]
		public const string ReceiveUnregisterToken = (string) "down_msg_receive_unregister_token";

		/// <summary>
		/// The class is abstract and this constructor is internal, so code outside the assembly can
		/// neither create nor derive from DownMsgType and only its constants are usable.
		/// </summary>
		internal DownMsgType ()
		{
		}
	}
}
