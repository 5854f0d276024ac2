/*
 * Exposes a Java enum of error conditions to C# through JNI, so managed code can read its
 * constants and ask each one for its codes, message and exception form. Each static property reads
 * one static field of the Java class and wraps the object it holds as a managed ErrorEnum. The
 * instance members then call back into Java on that wrapped object, and the static methods call
 * the enum's own static lookup methods. All JNI access goes through the one static _members table,
 * which ties the JNI class name to this managed type. Nothing is cached on the managed side, so
 * every property or method call crosses into Java again.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']"
// XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='getMessage' and count(parameter)=0]"
// XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='toApiException' and count(parameter)=0]"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_3RD_PARTY_INTERNAL_ERROR']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_API_NOT_SPECIFIED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_APP_SERVER_NOT_ONLINE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_ARGUMENTS_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_AUTH_INFO_NOT_EXIST']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_AUTO_INITIALIZING']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_BIND_SERVICE_SELF_MAPPING']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_BUILD_CONTENT_ERROR']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CACHE_SIZE_EXCEED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CERT_FINGERPRINT_EMPTY']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CERT_FINGERPRINT_ERROR']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CLIENT_API_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_DELETE_3RD_PARTY_TOKEN_FAILED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_DENY_SUBSCRIPTION']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_EVENT_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_EXECUTE_TIMEOUT']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_FETCH_DOMAIN_FAILED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_GET_3RD_PARTY_TOKEN_FAILED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_GET_SCOPE_ERROR']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HMS_CLIENT_API']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HMS_DEVICE_AUTH_FAILED_SELF_MAPPING']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HMS_OUTDATED_VERSION']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HWID_NOT_LOGIN']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_INTERNAL_ERROR']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_INVALID_PARAMETERS']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_LENGTH']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_LENGTH_OLD']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MAIN_THREAD']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MISSING_PROJECT_ID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MSG_CACHE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MULTISENDER_NO_RIGHT']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NAMING_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOTIFICATION_DISABLED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOTIFICATION_ENABLED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOT_ALLOW_CROSS_APPLY']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOT_IN_SERVICE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOT_SUPPORT_SUB_USER']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_CONNECTION_ID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_CONNECTION_ID_OLD']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_DEVICE_ID_TYPE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_DEVICE_ID_TYPE_OLD']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_NETWORK']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_NETWORK_OLD']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_RIGHT']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_RIGHT_SELF_MAPPING']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_TOKEN']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_TOKENSIGN']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_TOKEN_OLD']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_OPERATION_NOT_SUPPORTED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_OPER_IN_CHILD_PROCESS']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_OVER_FLOW_CONTROL_SIZE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PARAM_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_EXPIRED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_LIST_EMPTY']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_NOT_AUTHORIZED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_NOT_EXIST']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PROFILE_EXCEED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSHAGENT_OUTDATED_VERSION']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_ARGUMENTS_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_CLIENT_API_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_EXECUTE_TIMEOUT']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_INTERNAL_ERROR']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_NAMING_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_NOT_IN_SERVICE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_SERVER']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_SERVER_OLD']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_REQUEST_TOO_FREQUENT']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_RESTRICT_GET_TOKEN']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_RETRY_LATER_SELF_MAPPING']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SCOPE_LIST_EMPTY']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SEND_SELF_MAPPING']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SERVICE_NOT_AVAILABLE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SESSION_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SIZE']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SPUSH_ESSION_INVALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_STORAGE_LOCATION_EMPTY']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOKENSIGN_VALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOKEN_DECRYPT']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOKEN_URL_EMPTY']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOO_MANY_MESSAGES']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOPIC_EXCEED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOPIC_SEND']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TTL_EXCEEDED']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UNKNOWN']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_DEVICE_NOT_IN_GROUP']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_STORAGE_LOCATION_EMPTY']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_TOKENSIGN_VALID']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_TOKEN_DECRYPT']"
// XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='SUCCESS']"
namespace Com.Galvorio.Hms.Aaid.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']"
	[global::Android.Runtime.Register ("com/galvorio/hms/aaid/constant/ErrorEnum", DoNotGenerateAcw=true)]
	public sealed class ErrorEnum : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_3RD_PARTY_INTERNAL_ERROR']"
		[Register ("ERROR_3RD_PARTY_INTERNAL_ERROR")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum Error3rdPartyInternalError {
			// Like every constant getter in this class, this one reads the Java static field
			// afresh through JNI on each call and wraps the result; nothing is kept in managed
			// code, so hold the value in a local when it is used repeatedly in a loop.
			get {
				// The key is the Java field name, a dot, then the JNI type descriptor of the
				// field, here ERROR_3RD_PARTY_INTERNAL_ERROR and the L...ErrorEnum; form of the
				// enum class; both halves must match the Java declaration or the field lookup
				// fails at run time.
				const string __id = "ERROR_3RD_PARTY_INTERNAL_ERROR.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				// GetObjectValue returns a JNI local reference to the constant; TransferLocalRef
				// hands that reference to GetObject, which wraps it as an ErrorEnum and takes over
				// releasing it, so it must not be used or deleted again in this getter.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_API_NOT_SPECIFIED']"
		[Register ("ERROR_API_NOT_SPECIFIED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorApiNotSpecified {
			// The managed property name plays no part in the lookup; only the
			// ERROR_API_NOT_SPECIFIED text in the key ties this getter to its Java field, so
			// renaming the property changes nothing at run time while editing the key does.
			get {
				const string __id = "ERROR_API_NOT_SPECIFIED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_APP_SERVER_NOT_ONLINE']"
		[Register ("ERROR_APP_SERVER_NOT_ONLINE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorAppServerNotOnline {
			// Each access to ErrorAppServerNotOnline costs one JNI static field read plus one
			// wrapping step, the same path every other constant in this class takes.
			get {
				const string __id = "ERROR_APP_SERVER_NOT_ONLINE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_ARGUMENTS_INVALID']"
		[Register ("ERROR_ARGUMENTS_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorArgumentsInvalid {
			// ErrorArgumentsInvalid reads ERROR_ARGUMENTS_INVALID, while ErrorPushArgumentsInvalid
			// further down reads its own field, ERROR_PUSH_ARGUMENTS_INVALID, so a comparison
			// against one of them is not a comparison against the other.
			get {
				const string __id = "ERROR_ARGUMENTS_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_AUTH_INFO_NOT_EXIST']"
		[Register ("ERROR_AUTH_INFO_NOT_EXIST")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorAuthInfoNotExist {
			// All of these getters share the static readonly _members table, which the language
			// initializes before it is first used, so no setup call is needed before reading
			// ErrorAuthInfoNotExist.
			get {
				const string __id = "ERROR_AUTH_INFO_NOT_EXIST.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_AUTO_INITIALIZING']"
		[Register ("ERROR_AUTO_INITIALIZING")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorAutoInitializing {
			get {
				// The descriptor half of the key names the field's type, not the class that
				// declares it; here both are the same enum class, which is why every constant key
				// ends with the same L...ErrorEnum; text.
				const string __id = "ERROR_AUTO_INITIALIZING.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_BIND_SERVICE_SELF_MAPPING']"
		[Register ("ERROR_BIND_SERVICE_SELF_MAPPING")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorBindServiceSelfMapping {
			get {
				const string __id = "ERROR_BIND_SERVICE_SELF_MAPPING.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				// Only the Handle of the JniObjectReference from GetObjectValue is passed on; the
				// reference struct itself is dropped, and ownership of the local reference moves
				// to GetObject through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_BUILD_CONTENT_ERROR']"
		[Register ("ERROR_BUILD_CONTENT_ERROR")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorBuildContentError {
			// ErrorBuildContentError follows the shared steps: read static field
			// ERROR_BUILD_CONTENT_ERROR by name and descriptor, wrap the object as ErrorEnum,
			// return it with no managed caching.
			get {
				const string __id = "ERROR_BUILD_CONTENT_ERROR.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CACHE_SIZE_EXCEED']"
		[Register ("ERROR_CACHE_SIZE_EXCEED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorCacheSizeExceed {
			get {
				// Splitting this key at its first dot gives the field name ERROR_CACHE_SIZE_EXCEED
				// and the enum descriptor; the static field table uses both halves together to
				// find the field.
				const string __id = "ERROR_CACHE_SIZE_EXCEED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CERT_FINGERPRINT_EMPTY']"
		[Register ("ERROR_CERT_FINGERPRINT_EMPTY")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorCertFingerprintEmpty {
			// ErrorCertFingerprintEmpty and the next property, ErrorCertFingerprintError, read
			// separate fields whose keys differ only in the last word of the field name.
			get {
				const string __id = "ERROR_CERT_FINGERPRINT_EMPTY.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CERT_FINGERPRINT_ERROR']"
		[Register ("ERROR_CERT_FINGERPRINT_ERROR")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorCertFingerprintError {
			get {
				// ERROR_CERT_FINGERPRINT_ERROR is looked up by exact text, so a key copied from
				// the neighbouring getter without changing its last word would make both
				// properties return the same constant.
				const string __id = "ERROR_CERT_FINGERPRINT_ERROR.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_CLIENT_API_INVALID']"
		[Register ("ERROR_CLIENT_API_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorClientApiInvalid {
			// ErrorClientApiInvalid reads ERROR_CLIENT_API_INVALID; ErrorPushClientApiInvalid
			// reads ERROR_PUSH_CLIENT_API_INVALID, a separate field with its own key.
			get {
				const string __id = "ERROR_CLIENT_API_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_DELETE_3RD_PARTY_TOKEN_FAILED']"
		[Register ("ERROR_DELETE_3RD_PARTY_TOKEN_FAILED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorDelete3rdPartyTokenFailed {
			get {
				// The digit in ERROR_DELETE_3RD_PARTY_TOKEN_FAILED is part of the Java field name
				// and stays in the key exactly as written; the managed name keeps it as 3rd.
				const string __id = "ERROR_DELETE_3RD_PARTY_TOKEN_FAILED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_DENY_SUBSCRIPTION']"
		[Register ("ERROR_DENY_SUBSCRIPTION")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorDenySubscription {
			// The getter takes no argument, so its only input is the constant key; it cannot fail
			// because of caller data, only when the Java class or the ERROR_DENY_SUBSCRIPTION
			// field cannot be found at run time.
			get {
				const string __id = "ERROR_DENY_SUBSCRIPTION.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_EVENT_INVALID']"
		[Register ("ERROR_EVENT_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorEventInvalid {
			// A static getter has no instance to act on, so ErrorEventInvalid reaches the Java
			// class through _members.StaticFields, the same table the static methods further down
			// use through StaticMethods.
			get {
				const string __id = "ERROR_EVENT_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_EXECUTE_TIMEOUT']"
		[Register ("ERROR_EXECUTE_TIMEOUT")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorExecuteTimeout {
			// ErrorExecuteTimeout maps to ERROR_EXECUTE_TIMEOUT, separate from the
			// ERROR_PUSH_EXECUTE_TIMEOUT field that ErrorPushExecuteTimeout reads.
			get {
				const string __id = "ERROR_EXECUTE_TIMEOUT.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_FETCH_DOMAIN_FAILED']"
		[Register ("ERROR_FETCH_DOMAIN_FAILED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorFetchDomainFailed {
			get {
				const string __id = "ERROR_FETCH_DOMAIN_FAILED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				// Each call hands back a wrapper for the object held in ERROR_FETCH_DOMAIN_FAILED
				// at the moment of the JNI read.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_GET_3RD_PARTY_TOKEN_FAILED']"
		[Register ("ERROR_GET_3RD_PARTY_TOKEN_FAILED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorGet3rdPartyTokenFailed {
			// ErrorGet3rdPartyTokenFailed and ErrorDelete3rdPartyTokenFailed differ only by the
			// verb in their field names; copying one getter to make another means changing the
			// key, not just the property name.
			get {
				const string __id = "ERROR_GET_3RD_PARTY_TOKEN_FAILED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_GET_SCOPE_ERROR']"
		[Register ("ERROR_GET_SCOPE_ERROR")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorGetScopeError {
			get {
				const string __id = "ERROR_GET_SCOPE_ERROR.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				// The property is declared to return a non-null ErrorEnum, and the wrapper from
				// GetObject is returned as is, with no null check in this getter.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HMS_CLIENT_API']"
		[Register ("ERROR_HMS_CLIENT_API")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorHmsClientApi {
			get {
				// ErrorHmsClientApi uses the same JNI static field path as the other constants;
				// its key is ERROR_HMS_CLIENT_API followed by the enum descriptor.
				const string __id = "ERROR_HMS_CLIENT_API.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HMS_DEVICE_AUTH_FAILED_SELF_MAPPING']"
		[Register ("ERROR_HMS_DEVICE_AUTH_FAILED_SELF_MAPPING")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorHmsDeviceAuthFailedSelfMapping {
			get {
				// Long field names such as ERROR_HMS_DEVICE_AUTH_FAILED_SELF_MAPPING are matched
				// character by character, so one misplaced underscore in the key makes the lookup
				// fail the first time this getter runs.
				const string __id = "ERROR_HMS_DEVICE_AUTH_FAILED_SELF_MAPPING.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HMS_OUTDATED_VERSION']"
		[Register ("ERROR_HMS_OUTDATED_VERSION")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorHmsOutdatedVersion {
			// ErrorHmsOutdatedVersion and ErrorPushagentOutdatedVersion read separate fields,
			// ERROR_HMS_OUTDATED_VERSION and ERROR_PUSHAGENT_OUTDATED_VERSION, each through its
			// own key.
			get {
				const string __id = "ERROR_HMS_OUTDATED_VERSION.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_HWID_NOT_LOGIN']"
		[Register ("ERROR_HWID_NOT_LOGIN")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorHwidNotLogin {
			get {
				const string __id = "ERROR_HWID_NOT_LOGIN.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				// The wrapper returned for ERROR_HWID_NOT_LOGIN stands for the Java object in that
				// field, so calling ExternalCode, InternalCode or Message on it goes back into
				// Java for the answer.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_INTERNAL_ERROR']"
		[Register ("ERROR_INTERNAL_ERROR")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorInternalError {
			// ErrorInternalError reads ERROR_INTERNAL_ERROR; ErrorPushInternalError and
			// Error3rdPartyInternalError each read their own field, so the three are looked up
			// independently.
			get {
				const string __id = "ERROR_INTERNAL_ERROR.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_INVALID_PARAMETERS']"
		[Register ("ERROR_INVALID_PARAMETERS")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorInvalidParameters {
			// ErrorInvalidParameters reads ERROR_INVALID_PARAMETERS, while ErrorParamInvalid reads
			// ERROR_PARAM_INVALID; the similar names do not make them the same field.
			get {
				const string __id = "ERROR_INVALID_PARAMETERS.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_LENGTH']"
		[Register ("ERROR_LENGTH")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorLength {
			// ErrorLength reads ERROR_LENGTH and the next property, ErrorLengthOld, reads
			// ERROR_LENGTH_OLD; they are two static fields with two keys.
			get {
				const string __id = "ERROR_LENGTH.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_LENGTH_OLD']"
		[Register ("ERROR_LENGTH_OLD")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorLengthOld {
			get {
				// The _OLD suffix is part of the Java field name, so the key must carry it;
				// dropping it would point this getter at the ERROR_LENGTH field instead.
				const string __id = "ERROR_LENGTH_OLD.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MAIN_THREAD']"
		[Register ("ERROR_MAIN_THREAD")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorMainThread {
			// The getter adds no thread checks of its own; ErrorMainThread is read through the
			// same JNI call as every other constant, whichever thread asks for it.
			get {
				const string __id = "ERROR_MAIN_THREAD.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MISSING_PROJECT_ID']"
		[Register ("ERROR_MISSING_PROJECT_ID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorMissingProjectId {
			get {
				// The key ERROR_MISSING_PROJECT_ID plus descriptor is resolved by name at run
				// time, not at compile time, so a mismatch with the Java class shows up only when
				// this getter is called.
				const string __id = "ERROR_MISSING_PROJECT_ID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MSG_CACHE']"
		[Register ("ERROR_MSG_CACHE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorMsgCache {
			get {
				const string __id = "ERROR_MSG_CACHE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				// TransferLocalRef here means the local reference produced by the field read is
				// released by the wrapping step; no explicit delete is needed after it, and adding
				// one would release the reference twice.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_MULTISENDER_NO_RIGHT']"
		[Register ("ERROR_MULTISENDER_NO_RIGHT")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorMultisenderNoRight {
			// ErrorMultisenderNoRight, ErrorNoRight and ErrorNoRightSelfMapping read separate
			// fields with separate keys, though their names overlap.
			get {
				const string __id = "ERROR_MULTISENDER_NO_RIGHT.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NAMING_INVALID']"
		[Register ("ERROR_NAMING_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNamingInvalid {
			// ErrorNamingInvalid reads ERROR_NAMING_INVALID; ErrorPushNamingInvalid reads
			// ERROR_PUSH_NAMING_INVALID through a different key.
			get {
				const string __id = "ERROR_NAMING_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOTIFICATION_DISABLED']"
		[Register ("ERROR_NOTIFICATION_DISABLED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNotificationDisabled {
			// ErrorNotificationDisabled and ErrorNotificationEnabled have opposite names and
			// separate fields; swapping the two keys would silently swap which constant each
			// property returns.
			get {
				const string __id = "ERROR_NOTIFICATION_DISABLED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOTIFICATION_ENABLED']"
		[Register ("ERROR_NOTIFICATION_ENABLED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNotificationEnabled {
			get {
				// ERROR_NOTIFICATION_ENABLED is read by its exact name; nothing in this getter
				// ties it to the disabled constant above.
				const string __id = "ERROR_NOTIFICATION_ENABLED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOT_ALLOW_CROSS_APPLY']"
		[Register ("ERROR_NOT_ALLOW_CROSS_APPLY")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNotAllowCrossApply {
			// The managed name ErrorNotAllowCrossApply is the Java field name in Pascal case; the
			// lookup itself uses only the key string.
			get {
				const string __id = "ERROR_NOT_ALLOW_CROSS_APPLY.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOT_IN_SERVICE']"
		[Register ("ERROR_NOT_IN_SERVICE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNotInService {
			// ErrorNotInService reads ERROR_NOT_IN_SERVICE; ErrorPushNotInService reads
			// ERROR_PUSH_NOT_IN_SERVICE, a separate field.
			get {
				const string __id = "ERROR_NOT_IN_SERVICE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NOT_SUPPORT_SUB_USER']"
		[Register ("ERROR_NOT_SUPPORT_SUB_USER")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNotSupportSubUser {
			get {
				// As with the other constants, the ERROR_NOT_SUPPORT_SUB_USER field is read
				// through JNI on every access to ErrorNotSupportSubUser.
				const string __id = "ERROR_NOT_SUPPORT_SUB_USER.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_CONNECTION_ID']"
		[Register ("ERROR_NO_CONNECTION_ID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoConnectionId {
			// ErrorNoConnectionId and ErrorNoConnectionIdOld read ERROR_NO_CONNECTION_ID and
			// ERROR_NO_CONNECTION_ID_OLD, two fields looked up independently.
			get {
				const string __id = "ERROR_NO_CONNECTION_ID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_CONNECTION_ID_OLD']"
		[Register ("ERROR_NO_CONNECTION_ID_OLD")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoConnectionIdOld {
			get {
				// The key keeps the _OLD suffix of the Java field name; without it this getter
				// would return the ERROR_NO_CONNECTION_ID constant instead.
				const string __id = "ERROR_NO_CONNECTION_ID_OLD.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_DEVICE_ID_TYPE']"
		[Register ("ERROR_NO_DEVICE_ID_TYPE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoDeviceIdType {
			// ErrorNoDeviceIdType and the following ErrorNoDeviceIdTypeOld differ only in the _OLD
			// suffix of their field names.
			get {
				const string __id = "ERROR_NO_DEVICE_ID_TYPE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_DEVICE_ID_TYPE_OLD']"
		[Register ("ERROR_NO_DEVICE_ID_TYPE_OLD")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoDeviceIdTypeOld {
			get {
				// The key for ErrorNoDeviceIdTypeOld must name ERROR_NO_DEVICE_ID_TYPE_OLD
				// exactly; the descriptor half is the same as for every other constant.
				const string __id = "ERROR_NO_DEVICE_ID_TYPE_OLD.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_NETWORK']"
		[Register ("ERROR_NO_NETWORK")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoNetwork {
			// ErrorNoNetwork reads ERROR_NO_NETWORK; the next property reads the separate
			// ERROR_NO_NETWORK_OLD field.
			get {
				const string __id = "ERROR_NO_NETWORK.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_NETWORK_OLD']"
		[Register ("ERROR_NO_NETWORK_OLD")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoNetworkOld {
			get {
				const string __id = "ERROR_NO_NETWORK_OLD.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				// ErrorNoNetworkOld wraps whatever the ERROR_NO_NETWORK_OLD field holds, through
				// the same TransferLocalRef hand-off as the other getters.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_RIGHT']"
		[Register ("ERROR_NO_RIGHT")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoRight {
			get {
				// ERROR_NO_RIGHT is a field of its own, separate from ERROR_MULTISENDER_NO_RIGHT
				// and ERROR_NO_RIGHT_SELF_MAPPING, so each of the three needs its own key.
				const string __id = "ERROR_NO_RIGHT.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_RIGHT_SELF_MAPPING']"
		[Register ("ERROR_NO_RIGHT_SELF_MAPPING")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoRightSelfMapping {
			// Several fields end in _SELF_MAPPING: this one plus those behind
			// ErrorBindServiceSelfMapping, ErrorHmsDeviceAuthFailedSelfMapping,
			// ErrorRetryLaterSelfMapping and ErrorSendSelfMapping; each is read through its own
			// key.
			get {
				const string __id = "ERROR_NO_RIGHT_SELF_MAPPING.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_TOKEN']"
		[Register ("ERROR_NO_TOKEN")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoToken {
			// ErrorNoToken reads ERROR_NO_TOKEN; ErrorNoTokensign and ErrorNoTokenOld read
			// ERROR_NO_TOKENSIGN and ERROR_NO_TOKEN_OLD.
			get {
				const string __id = "ERROR_NO_TOKEN.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_TOKENSIGN']"
		[Register ("ERROR_NO_TOKENSIGN")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoTokensign {
			get {
				// ErrorNoTokensign keeps the Java spelling TOKENSIGN as one word in its key; the
				// managed name follows it as Tokensign.
				const string __id = "ERROR_NO_TOKENSIGN.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_NO_TOKEN_OLD']"
		[Register ("ERROR_NO_TOKEN_OLD")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorNoTokenOld {
			get {
				// The _OLD suffix keeps this key apart from ERROR_NO_TOKEN, which shares the rest
				// of the name.
				const string __id = "ERROR_NO_TOKEN_OLD.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_OPERATION_NOT_SUPPORTED']"
		[Register ("ERROR_OPERATION_NOT_SUPPORTED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorOperationNotSupported {
			// ErrorOperationNotSupported has no parameters and no side effects beyond the JNI
			// field read and the wrapper it returns.
			get {
				const string __id = "ERROR_OPERATION_NOT_SUPPORTED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_OPER_IN_CHILD_PROCESS']"
		[Register ("ERROR_OPER_IN_CHILD_PROCESS")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorOperInChildProcess {
			get {
				// ERROR_OPER_IN_CHILD_PROCESS is read the same way regardless of which process or
				// thread calls this getter; the getter itself checks nothing.
				const string __id = "ERROR_OPER_IN_CHILD_PROCESS.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_OVER_FLOW_CONTROL_SIZE']"
		[Register ("ERROR_OVER_FLOW_CONTROL_SIZE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorOverFlowControlSize {
			// ErrorOverFlowControlSize keeps the Java word split OVER_FLOW as Over and Flow; the
			// key must match the Java field name, not the managed one.
			get {
				const string __id = "ERROR_OVER_FLOW_CONTROL_SIZE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PARAM_INVALID']"
		[Register ("ERROR_PARAM_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorParamInvalid {
			// ErrorParamInvalid reads ERROR_PARAM_INVALID, not the ERROR_INVALID_PARAMETERS field
			// behind ErrorInvalidParameters.
			get {
				const string __id = "ERROR_PARAM_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_EXPIRED']"
		[Register ("ERROR_PERMISSION_EXPIRED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPermissionExpired {
			// ErrorPermissionExpired is the first of four permission fields read in a row; each
			// has its own key and its own JNI field read.
			get {
				const string __id = "ERROR_PERMISSION_EXPIRED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_LIST_EMPTY']"
		[Register ("ERROR_PERMISSION_LIST_EMPTY")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPermissionListEmpty {
			get {
				// ERROR_PERMISSION_LIST_EMPTY and ERROR_SCOPE_LIST_EMPTY further down are separate
				// fields despite the shared LIST_EMPTY ending.
				const string __id = "ERROR_PERMISSION_LIST_EMPTY.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_NOT_AUTHORIZED']"
		[Register ("ERROR_PERMISSION_NOT_AUTHORIZED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPermissionNotAuthorized {
			// ErrorPermissionNotAuthorized returns a fresh wrapping of the
			// ERROR_PERMISSION_NOT_AUTHORIZED field on each call.
			get {
				const string __id = "ERROR_PERMISSION_NOT_AUTHORIZED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PERMISSION_NOT_EXIST']"
		[Register ("ERROR_PERMISSION_NOT_EXIST")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPermissionNotExist {
			get {
				// ERROR_PERMISSION_NOT_EXIST is looked up by its exact text;
				// ERROR_AUTH_INFO_NOT_EXIST uses the same NOT_EXIST ending but is a different
				// field.
				const string __id = "ERROR_PERMISSION_NOT_EXIST.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PROFILE_EXCEED']"
		[Register ("ERROR_PROFILE_EXCEED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorProfileExceed {
			// ErrorProfileExceed reads ERROR_PROFILE_EXCEED, a field separate from the
			// ERROR_TOPIC_EXCEED and ERROR_CACHE_SIZE_EXCEED ones.
			get {
				const string __id = "ERROR_PROFILE_EXCEED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSHAGENT_OUTDATED_VERSION']"
		[Register ("ERROR_PUSHAGENT_OUTDATED_VERSION")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushagentOutdatedVersion {
			// The managed name ErrorPushagentOutdatedVersion follows the Java field
			// ERROR_PUSHAGENT_OUTDATED_VERSION, with PUSHAGENT kept as one word.
			get {
				const string __id = "ERROR_PUSHAGENT_OUTDATED_VERSION.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_ARGUMENTS_INVALID']"
		[Register ("ERROR_PUSH_ARGUMENTS_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushArgumentsInvalid {
			// ErrorPushArgumentsInvalid is the push counterpart of ErrorArgumentsInvalid by name
			// only; it reads its own field, ERROR_PUSH_ARGUMENTS_INVALID.
			get {
				const string __id = "ERROR_PUSH_ARGUMENTS_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_CLIENT_API_INVALID']"
		[Register ("ERROR_PUSH_CLIENT_API_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushClientApiInvalid {
			get {
				// ERROR_PUSH_CLIENT_API_INVALID is matched exactly; dropping the PUSH_ prefix from
				// this key would point the getter at ERROR_CLIENT_API_INVALID.
				const string __id = "ERROR_PUSH_CLIENT_API_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_EXECUTE_TIMEOUT']"
		[Register ("ERROR_PUSH_EXECUTE_TIMEOUT")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushExecuteTimeout {
			// ErrorPushExecuteTimeout reads ERROR_PUSH_EXECUTE_TIMEOUT and ErrorExecuteTimeout
			// reads ERROR_EXECUTE_TIMEOUT; code that handles timeouts sees two distinct properties
			// here.
			get {
				const string __id = "ERROR_PUSH_EXECUTE_TIMEOUT.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_INTERNAL_ERROR']"
		[Register ("ERROR_PUSH_INTERNAL_ERROR")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushInternalError {
			get {
				// ERROR_PUSH_INTERNAL_ERROR is one of three INTERNAL_ERROR fields in this class,
				// each read through its own key.
				const string __id = "ERROR_PUSH_INTERNAL_ERROR.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_NAMING_INVALID']"
		[Register ("ERROR_PUSH_NAMING_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushNamingInvalid {
			// ErrorPushNamingInvalid reads ERROR_PUSH_NAMING_INVALID, separate from the
			// ERROR_NAMING_INVALID field.
			get {
				const string __id = "ERROR_PUSH_NAMING_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_NOT_IN_SERVICE']"
		[Register ("ERROR_PUSH_NOT_IN_SERVICE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushNotInService {
			get {
				// ERROR_PUSH_NOT_IN_SERVICE is read by exact name, separately from
				// ERROR_NOT_IN_SERVICE.
				const string __id = "ERROR_PUSH_NOT_IN_SERVICE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_SERVER']"
		[Register ("ERROR_PUSH_SERVER")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushServer {
			// ErrorPushServer and the following ErrorPushServerOld read ERROR_PUSH_SERVER and
			// ERROR_PUSH_SERVER_OLD.
			get {
				const string __id = "ERROR_PUSH_SERVER.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_PUSH_SERVER_OLD']"
		[Register ("ERROR_PUSH_SERVER_OLD")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorPushServerOld {
			get {
				// The key for ErrorPushServerOld carries the _OLD suffix; it is what keeps this
				// getter from returning the ERROR_PUSH_SERVER constant.
				const string __id = "ERROR_PUSH_SERVER_OLD.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_REQUEST_TOO_FREQUENT']"
		[Register ("ERROR_REQUEST_TOO_FREQUENT")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorRequestTooFrequent {
			// ErrorRequestTooFrequent reads ERROR_REQUEST_TOO_FREQUENT through the shared static
			// field table, like every constant above.
			get {
				const string __id = "ERROR_REQUEST_TOO_FREQUENT.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_RESTRICT_GET_TOKEN']"
		[Register ("ERROR_RESTRICT_GET_TOKEN")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorRestrictGetToken {
			get {
				// ERROR_RESTRICT_GET_TOKEN is resolved by name and descriptor on first use and
				// wrapped on every call to ErrorRestrictGetToken.
				const string __id = "ERROR_RESTRICT_GET_TOKEN.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_RETRY_LATER_SELF_MAPPING']"
		[Register ("ERROR_RETRY_LATER_SELF_MAPPING")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorRetryLaterSelfMapping {
			// ErrorRetryLaterSelfMapping reads ERROR_RETRY_LATER_SELF_MAPPING, one of the fields
			// ending in _SELF_MAPPING.
			get {
				const string __id = "ERROR_RETRY_LATER_SELF_MAPPING.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SCOPE_LIST_EMPTY']"
		[Register ("ERROR_SCOPE_LIST_EMPTY")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorScopeListEmpty {
			get {
				// ERROR_SCOPE_LIST_EMPTY is a field separate from ERROR_GET_SCOPE_ERROR, though
				// both names concern scopes.
				const string __id = "ERROR_SCOPE_LIST_EMPTY.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SEND_SELF_MAPPING']"
		[Register ("ERROR_SEND_SELF_MAPPING")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorSendSelfMapping {
			// ErrorSendSelfMapping reads ERROR_SEND_SELF_MAPPING; its key differs from the other
			// _SELF_MAPPING keys only in the leading words.
			get {
				const string __id = "ERROR_SEND_SELF_MAPPING.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SERVICE_NOT_AVAILABLE']"
		[Register ("ERROR_SERVICE_NOT_AVAILABLE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorServiceNotAvailable {
			get {
				// ERROR_SERVICE_NOT_AVAILABLE is read through the same JNI field access as the
				// others, so calling this getter needs the Java class present in the running app.
				const string __id = "ERROR_SERVICE_NOT_AVAILABLE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SESSION_INVALID']"
		[Register ("ERROR_SESSION_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorSessionInvalid {
			// ErrorSessionInvalid reads ERROR_SESSION_INVALID; ErrorSpushEssionInvalid below reads
			// a separate field.
			get {
				const string __id = "ERROR_SESSION_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SIZE']"
		[Register ("ERROR_SIZE")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorSize {
			// ErrorSize reads ERROR_SIZE through its own key, separately from the
			// ERROR_CACHE_SIZE_EXCEED and ERROR_OVER_FLOW_CONTROL_SIZE fields.
			get {
				const string __id = "ERROR_SIZE.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_SPUSH_ESSION_INVALID']"
		[Register ("ERROR_SPUSH_ESSION_INVALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorSpushEssionInvalid {
			get {
				// The managed name ErrorSpushEssionInvalid follows the Java field name
				// ERROR_SPUSH_ESSION_INVALID as written; the key must keep that exact spelling to
				// find the field.
				const string __id = "ERROR_SPUSH_ESSION_INVALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_STORAGE_LOCATION_EMPTY']"
		[Register ("ERROR_STORAGE_LOCATION_EMPTY")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorStorageLocationEmpty {
			// ErrorStorageLocationEmpty reads ERROR_STORAGE_LOCATION_EMPTY;
			// ErrorUpstreamStorageLocationEmpty reads the separate UPSTREAM_ field.
			get {
				const string __id = "ERROR_STORAGE_LOCATION_EMPTY.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOKENSIGN_VALID']"
		[Register ("ERROR_TOKENSIGN_VALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorTokensignValid {
			get {
				// ERROR_TOKENSIGN_VALID and ERROR_UPSTREAM_TOKENSIGN_VALID are two fields; this
				// key names the one without the UPSTREAM_ prefix.
				const string __id = "ERROR_TOKENSIGN_VALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOKEN_DECRYPT']"
		[Register ("ERROR_TOKEN_DECRYPT")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorTokenDecrypt {
			// ErrorTokenDecrypt reads ERROR_TOKEN_DECRYPT, separate from the
			// ERROR_UPSTREAM_TOKEN_DECRYPT field near the end of the class.
			get {
				const string __id = "ERROR_TOKEN_DECRYPT.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOKEN_URL_EMPTY']"
		[Register ("ERROR_TOKEN_URL_EMPTY")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorTokenUrlEmpty {
			get {
				// ERROR_TOKEN_URL_EMPTY is looked up by exact name; the descriptor half is the
				// same enum class descriptor as every other key.
				const string __id = "ERROR_TOKEN_URL_EMPTY.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOO_MANY_MESSAGES']"
		[Register ("ERROR_TOO_MANY_MESSAGES")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorTooManyMessages {
			// ErrorTooManyMessages reads ERROR_TOO_MANY_MESSAGES on each access, with no managed
			// copy kept between calls.
			get {
				const string __id = "ERROR_TOO_MANY_MESSAGES.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOPIC_EXCEED']"
		[Register ("ERROR_TOPIC_EXCEED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorTopicExceed {
			// ErrorTopicExceed and the next property, ErrorTopicSend, read two fields whose names
			// share only the TOPIC word.
			get {
				const string __id = "ERROR_TOPIC_EXCEED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TOPIC_SEND']"
		[Register ("ERROR_TOPIC_SEND")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorTopicSend {
			get {
				// ERROR_TOPIC_SEND is read through its own key; editing the TOPIC_EXCEED key above
				// has no effect on this getter.
				const string __id = "ERROR_TOPIC_SEND.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_TTL_EXCEEDED']"
		[Register ("ERROR_TTL_EXCEEDED")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorTtlExceeded {
			get {
				// ERROR_TTL_EXCEEDED is read and wrapped like the others; the getter does no
				// checks of its own.
				const string __id = "ERROR_TTL_EXCEEDED.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UNKNOWN']"
		[Register ("ERROR_UNKNOWN")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorUnknown {
			// ErrorUnknown is fetched the same way as every named error; nothing in this class
			// substitutes it for a failed lookup, so a missing field still fails instead of
			// returning this constant.
			get {
				const string __id = "ERROR_UNKNOWN.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_DEVICE_NOT_IN_GROUP']"
		[Register ("ERROR_UPSTREAM_DEVICE_NOT_IN_GROUP")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorUpstreamDeviceNotInGroup {
			// ErrorUpstreamDeviceNotInGroup is the first of four UPSTREAM_ fields, each read
			// through its own key.
			get {
				const string __id = "ERROR_UPSTREAM_DEVICE_NOT_IN_GROUP.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_STORAGE_LOCATION_EMPTY']"
		[Register ("ERROR_UPSTREAM_STORAGE_LOCATION_EMPTY")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorUpstreamStorageLocationEmpty {
			get {
				// ERROR_UPSTREAM_STORAGE_LOCATION_EMPTY is the UPSTREAM_ counterpart by name of
				// ERROR_STORAGE_LOCATION_EMPTY but a field of its own.
				const string __id = "ERROR_UPSTREAM_STORAGE_LOCATION_EMPTY.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_TOKENSIGN_VALID']"
		[Register ("ERROR_UPSTREAM_TOKENSIGN_VALID")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorUpstreamTokensignValid {
			get {
				// The UPSTREAM_ prefix is what separates this key from the one behind
				// ErrorTokensignValid; both end in TOKENSIGN_VALID.
				const string __id = "ERROR_UPSTREAM_TOKENSIGN_VALID.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='ERROR_UPSTREAM_TOKEN_DECRYPT']"
		[Register ("ERROR_UPSTREAM_TOKEN_DECRYPT")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ErrorUpstreamTokenDecrypt {
			get {
				// ERROR_UPSTREAM_TOKEN_DECRYPT is read separately from ERROR_TOKEN_DECRYPT,
				// through a key that differs only in the prefix.
				const string __id = "ERROR_UPSTREAM_TOKEN_DECRYPT.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static Com.Galvorio.Hms.Aaid.Constant.ErrorEnum Success {
			// Success is read through the same field path as the error constants and has the same
			// ErrorEnum type, so a result can be compared against it like any other constant.
			get {
				const string __id = "SUCCESS.Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class this type binds; new hides the base class
		/// member of the same name so this type reports its own class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The one per-type table through which every static field read, static call and instance
		/// call in this class is made; it pairs the JNI class name with the managed type so the
		/// runtime can resolve members by the __id keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/aaid/constant/ErrorEnum", typeof (ErrorEnum));

		/// <summary>
		/// Managed instances are only created from an existing Java reference, which the runtime
		/// passes in along with who owns it; C# code cannot make a new constant, since the Java
		/// class owns the set of values.
		/// </summary>
		internal ErrorEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='getExternalCode' and count(parameter)=0]"
		public unsafe int ExternalCode {
			// The Register attribute links this getter to the Java method getExternalCode with JNI
			// signature ()I, meaning no arguments and an int result.
			[Register ("getExternalCode", "()I", "")]
			get {
				const string __id = "getExternalCode.()I";
				try {
					// The call dispatches on the Java object behind this wrapper; the class is
					// sealed, so there is no managed subclass whose override would need to be
					// routed to.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					// The int comes straight from Java; ExternalCode and InternalCode read two
					// different Java getters, and nothing here converts one into the other.
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='getInternalCode' and count(parameter)=0]"
		public unsafe int InternalCode {
			[Register ("getInternalCode", "()I", "")]
			get {
				// Same shape as ExternalCode but keyed to getInternalCode; changing either key to
				// the other would make both properties return the same number.
				const string __id = "getInternalCode.()I";
				try {
					// Each read of InternalCode is a fresh JNI call on the instance, so the value
					// reflects what the Java object returns at that moment.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				// The ()Ljava/lang/String; part of the key says the Java method takes no arguments
				// and returns a String, which the next lines turn into a .NET string.
				const string __id = "getMessage.()Ljava/lang/String;";
				try {
					// The Java method returns a local reference to a Java string, which is held
					// only long enough to be converted.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, releases the local reference; the null-forgiving operator
					// only quiets the compiler and does no check at run time.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromCode", "(I)Lcom/galvorio/hms/aaid/constant/ErrorEnum;", "")]
		public static unsafe Com.Galvorio.Hms.Aaid.Constant.ErrorEnum? FromCode (int p0)
		{
			// The (I) part of the key declares one Java int parameter, so p0 crosses JNI as a
			// 32-bit jint without conversion.
			const string __id = "fromCode.(I)Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
			try {
				// A one-slot argument array is allocated on the stack, which needs the unsafe
				// context; it lives only for this call, so nothing has to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java static fromCode decides how p0 is matched to a constant; for example
				// FromCode(0) sends 0 unchanged, and whether any constant answers is settled
				// entirely on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is declared nullable, so callers must handle a null when the Java
				// method returns no constant for the given code.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='toApiException' and count(parameter)=0]"
		[Register ("toApiException", "()Lcom/galvorio/hms/common/ApiException;", "")]
		public unsafe global::Com.Galvorio.Hms.Common.ApiException ToApiException ()
		{
			// The key's return part names the Java exception class, so the object coming back is
			// wrapped as the managed ApiException binding.
			const string __id = "toApiException.()Lcom/galvorio/hms/common/ApiException;";
			try {
				// The Java side builds or looks up the exception object for this constant; nothing
				// is thrown here, the object is only returned to the caller.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference to the exception
				// object, so the caller can keep or throw the returned value without extra
				// reference handling.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Common.ApiException> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/hms/aaid/constant/ErrorEnum;", "")]
		public static unsafe Com.Galvorio.Hms.Aaid.Constant.ErrorEnum ValueOf (string? p0)
		{
			// Standard Java enum valueOf looks a constant up by its Java name, so
			// ValueOf("ERROR_NO_TOKEN") finds the constant while ValueOf("ErrorNoToken") does not,
			// because managed property names are not Java names.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
			// The .NET string is copied into a new Java string through a local reference that must
			// be released after the call, which the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java string handle goes in as the single argument; a name with no matching
				// constant makes the standard valueOf throw IllegalArgumentException, which
				// reaches managed code as a Java exception.
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// On success the returned constant is wrapped as ErrorEnum, with the local
				// reference handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Aaid.Constant.ErrorEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether or not the Java call throws, so the temporary Java string made from
				// p0 is released on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.aaid.constant']/class[@name='ErrorEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvorio/hms/aaid/constant/ErrorEnum;", "")]
		public static unsafe Com.Galvorio.Hms.Aaid.Constant.ErrorEnum [] Values ()
		{
			// The key's ()[L...; return part marks the result as a Java array of the enum type,
			// which the next lines convert into a managed array.
			const string __id = "values.()[Lcom/galvorio/hms/aaid/constant/ErrorEnum;";
			try {
				// Standard Java enum values() returns a new array of all constants in their Java
				// declaration order, which need not follow the order of the properties in this
				// class.
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed ErrorEnum[] from the Java array, wrapping each
				// element, and releases the array's local reference because of TransferLocalRef.
				return (Com.Galvorio.Hms.Aaid.Constant.ErrorEnum []) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Galvorio.Hms.Aaid.Constant.ErrorEnum));
			} finally {
			}
		}

		/// <summary>
		/// Hidden from editor completion and debugger views because it is plumbing for the binding
		/// runtime, not part of the enum's API.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same _members table this class uses, so members inherited
			// from Java.Lang.Object resolve against the same Java class.
			get { return _members; }
		}

		/// <summary>
		/// The binding base class uses the threshold class and type to choose how to make JNI calls
		/// for an instance; both must name this class and its Java peer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the Java class handle from _members, the same value class_ref gives.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is ErrorEnum itself as passed when
		/// the table was created.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Because the class is sealed, the runtime type of any instance always equals this
			// threshold type.
			get { return _members.ManagedPeerType; }
		}

	}
}
