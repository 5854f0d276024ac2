/*
 * Six string constants sit on a bound Java interface, each tied by its Register attribute to the
 * Java field named there, and every value starts with "down_msg_". Being const, they are copied
 * into any assembly that uses them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zalmetec.Push.Sdk.Common.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zalmetec.push.sdk.common.data']/interface[@name='DownMsgType']"
	[global::Android.Runtime.Register ("com/zalmetec/push/sdk/common/data/DownMsgType", "", "Com.Zalmetec.Push.Sdk.Common.Data.IDownMsgTypeInvoker")]
	public interface IDownMsgType : IJavaObject, global::Java.Interop.IJavaPeerable, IDisposable {
		
		[global::Android.Runtime.Register ("RECEIVE_PUSH_MESSAGE")]
		public const string ReceivePushMessage = "down_msg_receive_push_message";
		
		/// <summary>
		/// Its suffix matches IUpMsgType.QueryPushStatus; only the prefix differs.
		/// </summary>
		[global::Android.Runtime.Register ("RECEIVE_QUERY_PUSH_STATUS")]
		public const string ReceiveQueryPushStatus = "down_msg_query_push_status";
		
		/// <summary>
		/// The value keeps "receive_", unlike ReceiveQueryPushStatus and the turn on and off
		/// constants, so the string cannot be derived from the C# name.
		/// </summary>
		[global::Android.Runtime.Register ("RECEIVE_TOKEN")]
		public const string ReceiveToken = "down_msg_receive_token";
		
		[global::Android.Runtime.Register ("RECEIVE_TURN_OFF_PUSH")]
		public const string ReceiveTurnOffPush = "down_msg_turn_off_push";
		
		[global::Android.Runtime.Register ("RECEIVE_TURN_ON_PUSH")]
		public const string ReceiveTurnOnPush = "down_msg_turn_on_push";
		
		[global::Android.Runtime.Register ("RECEIVE_UNREGISTER_TOKEN")]
		public const string ReceiveUnregisterToken = "down_msg_receive_unregister_token";
	}
}
