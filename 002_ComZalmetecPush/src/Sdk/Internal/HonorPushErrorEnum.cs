/*
 * Wraps the Java enum com/zalmetec/push/sdk/internal/HonorPushErrorEnum so managed code can read
 * its constants and call its methods. Each constant property fetches the matching Java static
 * field through the shared _members table on every access, while StatusCode reads and writes a
 * Java instance field directly. ErrorCode, Message and ToApiException call Java instance methods,
 * and FromCode, ValueOf and Values call Java static methods; none of them keeps managed state
 * between calls. ToApiException returns the ApiException binding from the common data namespace,
 * which links an enum constant to that exception type. The class is sealed, so Java never reaches
 * a managed override.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Sdk.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']"
	[global::Android.Runtime.Register ("com/zalmetec/push/sdk/internal/HonorPushErrorEnum", DoNotGenerateAcw=true)]
	public sealed class HonorPushErrorEnum : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='a']"
		[Register ("a")]
		public static global::System.Collections.Generic.IList<Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum?> A {
			get {
				// Exposes the array held in Java static field a as an IList through
				// JavaArray.FromJniHandle; the field is read again on each access, and the result
				// is typed to hold null entries.
				return global::Android.Runtime.JavaArray<Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum>.FromJniHandle (_members.StaticFields.GetObjectValue ("a.[Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ENUM_MAPPER']"
		[Register ("ENUM_MAPPER")]
		public static global::Android.Util.SparseArray EnumMapper {
			get {
				// Reads the Java static SparseArray field ENUM_MAPPER; the wrapper refers to the
				// same Java object, so changes made through it are seen by Java code that reads
				// that field.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (_members.StaticFields.GetObjectValue ("ENUM_MAPPER.Landroid/util/SparseArray;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_ARGUMENTS_INVALID']"
		[Register ("ERROR_ARGUMENTS_INVALID")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorArgumentsInvalid {
			get {
				// Every constant property does a JNI static field read on each access and caches
				// nothing, so a caller that checks constants in a loop can keep the result in a
				// local.
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_ARGUMENTS_INVALID.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_BIND_SERVICE']"
		[Register ("ERROR_BIND_SERVICE")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorBindService {
			get {
				// The field id is the Java field name and its JNI type descriptor joined by a dot;
				// both must match the Java class exactly, or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_BIND_SERVICE.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_CERT_FINGERPRINT_EMPTY']"
		[Register ("ERROR_CERT_FINGERPRINT_EMPTY")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorCertFingerprintEmpty {
			get {
				// TransferLocalRef gives the local reference from GetObjectValue to the wrapper,
				// which releases it; all the constant getters in this class use that same
				// ownership rule.
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_CERT_FINGERPRINT_EMPTY.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_HTTP_OPERATION_FREQUENTLY']"
		[Register ("ERROR_HTTP_OPERATION_FREQUENTLY")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorHttpOperationFrequently {
			get {
				// The trailing ! only asserts non-null to the compiler; if the Java field held
				// null, this getter would return null.
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_HTTP_OPERATION_FREQUENTLY.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_INTERNAL_ERROR']"
		[Register ("ERROR_INTERNAL_ERROR")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorInternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_INTERNAL_ERROR.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_MAIN_THREAD']"
		[Register ("ERROR_MAIN_THREAD")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorMainThread {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_MAIN_THREAD.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_NETWORK_NONE']"
		[Register ("ERROR_NETWORK_NONE")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorNetworkNone {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_NETWORK_NONE.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_NOT_INITIALIZED']"
		[Register ("ERROR_NOT_INITIALIZED")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorNotInitialized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_NOT_INITIALIZED.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_NOT_SUPPORT_PUSH']"
		[Register ("ERROR_NOT_SUPPORT_PUSH")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorNotSupportPush {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_NOT_SUPPORT_PUSH.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_NO_APPID']"
		[Register ("ERROR_NO_APPID")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorNoAppid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_NO_APPID.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_NO_TOKEN']"
		[Register ("ERROR_NO_TOKEN")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorNoToken {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_NO_TOKEN.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_OPERATION_FREQUENTLY']"
		[Register ("ERROR_OPERATION_FREQUENTLY")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorOperationFrequently {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_OPERATION_FREQUENTLY.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_PUSH_SERVER']"
		[Register ("ERROR_PUSH_SERVER")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorPushServer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_PUSH_SERVER.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_ARGUMENTS_INVALID']"
		[Register ("ERROR_SERVICE_ARGUMENTS_INVALID")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceArgumentsInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_ARGUMENTS_INVALID.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_DISABLED']"
		[Register ("ERROR_SERVICE_DISABLED")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_DISABLED.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_DISCONNECTED']"
		[Register ("ERROR_SERVICE_DISCONNECTED")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceDisconnected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_DISCONNECTED.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_INVALID']"
		[Register ("ERROR_SERVICE_INVALID")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceInvalid {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_INVALID.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_MISSING']"
		[Register ("ERROR_SERVICE_MISSING")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceMissing {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_MISSING.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_NULL_BINDING']"
		[Register ("ERROR_SERVICE_NULL_BINDING")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceNullBinding {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_NULL_BINDING.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_REQUEST_TIME_OUT']"
		[Register ("ERROR_SERVICE_REQUEST_TIME_OUT")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceRequestTimeOut {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_REQUEST_TIME_OUT.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_SERVICE_TIME_OUT']"
		[Register ("ERROR_SERVICE_TIME_OUT")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorServiceTimeOut {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_SERVICE_TIME_OUT.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_STATEMENT_AGREEMENT']"
		[Register ("ERROR_STATEMENT_AGREEMENT")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorStatementAgreement {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_STATEMENT_AGREEMENT.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='ERROR_UNKNOWN']"
		[Register ("ERROR_UNKNOWN")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ErrorUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("ERROR_UNKNOWN.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='statusCode']"
		[Register ("statusCode")]
		public int StatusCode {
			get {
				const string __id = "statusCode.I";

				// StatusCode uses the Java instance field statusCode, not a getter method, so no
				// Java logic runs when it is read.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "statusCode.I";

				try {
					// Writes straight into the Java field; Java enum constants are single shared
					// objects, so a change here is seen by every holder of that constant.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum Success {
			get {
				// Success is read from the same Java enum as the ERROR_ constants and in the same
				// way; nothing in this wrapper treats it specially.
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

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
			// Gives the Java enum class as the dispatch boundary used by the Java.Lang.Object
			// base; with a sealed class the managed type never differs from it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum object, such as one returned from a
		/// static field or method; transfer says who owns the reference.
		/// </summary>
		internal HonorPushErrorEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/constructor[@name='HonorPushErrorEnum' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe HonorPushErrorEnum (int p0, string p1, int p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, leaving all four arguments
			// unused.
			if (Handle != IntPtr.Zero)
				return;

			// Both string arguments become Java string local references up front and are released
			// together in the finally below.
			var native_p1 = JNIEnv.NewString (p1);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The JNI constructor signature must list parameters in the same order as __args:
				// int, String, int, String; a mismatch fails the lookup at run time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;ILjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the constructor throws, so neither Java string reference outlives
				// this call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/method[@name='getErrorCode' and count(parameter)=0]"
		public unsafe int ErrorCode {
			// The connector is empty, so Java has no handler to call into managed code for this
			// method; the sealed class has no override anyway.
			[Register ("getErrorCode", "()I", "")]
			get {
				const string __id = "getErrorCode.()I";
				try {
					// InvokeAbstractInt32Method always dispatches virtually through Java, so the
					// Java enum's own getErrorCode decides the value, which may differ from
					// StatusCode.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference; a null Java result comes back as null in spite of the
					// non-nullable return type.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromCode", "(I)Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;", "")]
		public static unsafe global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum FromCode (int p0)
		{
			const string __id = "fromCode.(I)Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the Java static fromCode with the raw int; which constant, if any, comes
				// back for a code that matches none is decided by the Java side alone.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject returns the managed peer already registered for that Java object when
				// there is one, and otherwise makes a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/method[@name='toApiException' and count(parameter)=0]"
		[Register ("toApiException", "()Lcom/zalmetec/push/sdk/common/data/ApiException;", "")]
		public unsafe global::Com.Zalmetec.Push.Sdk.Common.Data.ApiException ToApiException ()
		{
			const string __id = "toApiException.()Lcom/zalmetec/push/sdk/common/data/ApiException;";
			try {
				// The Java toApiException produces the object, and the result is wrapped as the
				// ApiException binding, so the caller gets its ErrorCode and parcel members.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Common.Data.ApiException> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;", "")]
		public static unsafe global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;";
			// The lookup uses the Java constant name, such as ERROR_UNKNOWN, not the managed
			// property name ErrorUnknown, and is case-sensitive; Java's Enum.valueOf throws
			// IllegalArgumentException when no constant has that name.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the Java string holding the name whether the lookup succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalmetec.push.sdk.internal']/class[@name='HonorPushErrorEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;", "")]
		public static unsafe global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum?[] Values ()
		{
			const string __id = "values.()[Lcom/zalmetec/push/sdk/internal/HonorPushErrorEnum;";
			try {
				// Java's values returns a new array on each call, so the result can be changed
				// without touching the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array of wrappers and releases the
				// local reference; the cast keeps the nullable element type the runtime hands
				// back.
				return (global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zalmetec.Push.Sdk.Internal.HonorPushErrorEnum));
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup table for this enum's fields and methods; being static readonly, it is set
		/// up once when the class initializes and serves every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zalmetec/push/sdk/internal/HonorPushErrorEnum", typeof (HonorPushErrorEnum));
	}
}
