/*
 * Five string constants sit on a bound Java interface, each tied by its Register attribute to the
 * named Java field, and every value starts with "up_msg_".
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Sdk.Common.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/interface[@name='UpMsgType']"
	[global::Android.Runtime.Register ("com/zalmetec/push/sdk/common/data/UpMsgType", "", "Com.Zalmetec.Push.Sdk.Common.Data.IUpMsgTypeInvoker")]
	public interface IUpMsgType : IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable {
		
		[global::Android.Runtime.Register ("QUERY_PUSH_STATUS")]
		public const string QueryPushStatus = "up_msg_query_push_status";
		
		/// <summary>
		/// The suffix "request_push_token" has no match in IDownMsgType, whose token constant is
		/// "down_msg_receive_token".
		/// </summary>
		[global::Android.Runtime.Register ("REQUEST_PUSH_TOKEN")]
		public const string RequestPushToken = "up_msg_request_push_token";
		
		/// <summary>
		/// TurnOffPush and TurnOnPush share their suffixes with ReceiveTurnOffPush and
		/// ReceiveTurnOnPush.
		/// </summary>
		[global::Android.Runtime.Register ("TURN_OFF_PUSH")]
		public const string TurnOffPush = "up_msg_turn_off_push";
		
		[global::Android.Runtime.Register ("TURN_ON_PUSH")]
		public const string TurnOnPush = "up_msg_turn_on_push";
		
		[global::Android.Runtime.Register ("UNREGISTER_PUSH_TOKEN")]
		public const string UnregisterPushToken = "up_msg_unregister_push_token";
	}
}
