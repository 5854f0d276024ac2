/*
 * Describes for C# the Java interface com/selvabex/push/sdk/PushMessageCallback, which the push
 * library calls back for registration ids, bind and unbind results, alias and tag changes, log
 * lines, and arriving, clicked and pass-through messages. Each Register attribute gives the Java
 * method name, its JNI signature and the handler that connects a Java call to the C# method. If a
 * parameter changes, the signature string has to change with it. Every method takes an Android
 * Context first, and Java lists arrive as IList<string>.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push.sdk']/interface[@name='PushMessageCallback']"
	[Register ("com/selvabex/push/sdk/PushMessageCallback", "", "Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker")]
	public interface IPushMessageCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// In the signature (Landroid/content/Context;)Z, one Context goes in and a Java boolean,
		/// Z, comes back, which the C# bool carries.
		/// </summary>
		[Register ("isAllowNet", "(Landroid/content/Context;)Z", "GetIsAllowNet_Landroid_content_Context_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		bool IsAllowNet (global::Android.Content.Context? p0);

		/// <summary>
		/// (Context, I, String)V: the int and then the string follow the Context, and V means Java
		/// expects no result.
		/// </summary>
		[Register ("onBind", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnBind_Landroid_content_Context_ILjava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnBind (global::Android.Content.Context? p0, int p1, string? p2);

		/// <summary>
		/// Both java.util.List arguments arrive as IList&lt;string&gt;, with the int before them
		/// and the String last.
		/// </summary>
		[Register ("onDelAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnDelAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnDelAlias (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4);

		/// <summary>
		/// Has the same signature as OnDelAlias, so only the Java method name tells the two apart.
		/// </summary>
		[Register ("onDelTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnDelTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnDelTags (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4);

		/// <summary>
		/// Like the alias and tag setters, but with only one list before the trailing String.
		/// </summary>
		[Register ("onListTags", "(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V", "GetOnListTags_Landroid_content_Context_ILjava_util_List_Ljava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnListTags (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, string? p3);

		/// <summary>
		/// The order is Context, String, int, boolean, matching the IZ at the end of the argument
		/// list.
		/// </summary>
		[Register ("onLog", "(Landroid/content/Context;Ljava/lang/String;IZ)V", "GetOnLog_Landroid_content_Context_Ljava_lang_String_IZHandler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnLog (global::Android.Content.Context? p0, string? p1, int p2, bool p3);

		/// <summary>
		/// One of only two methods here that return a value to Java, a Z boolean; the message
		/// arrives as the UPSNotificationMessage peer.
		/// </summary>
		[Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		bool OnNotificationMessageArrived (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1);

		/// <summary>
		/// Takes the same arguments as OnNotificationMessageArrived but ends in V, so nothing goes
		/// back to Java.
		/// </summary>
		[Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnNotificationMessageClicked (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1);

		/// <summary>
		/// Has the same (Context, I, String)V shape as OnBind and OnUnBind.
		/// </summary>
		[Register ("onPublish", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnPublish_Landroid_content_Context_ILjava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnPublish (global::Android.Content.Context? p0, int p1, string? p2);

		/// <summary>
		/// The only callback here with a Context and a single String, and no int.
		/// </summary>
		[Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnReceiveRegId (global::Android.Content.Context? p0, string? p1);

		/// <summary>
		/// Shares its signature with OnDelAlias, OnDelTags and OnSetTags.
		/// </summary>
		[Register ("onSetAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnSetAlias_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnSetAlias (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4);

		[Register ("onSetTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetOnSetTags_Landroid_content_Context_ILjava_util_List_Ljava_util_List_Ljava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnSetTags (global::Android.Content.Context? p0, int p1, global::System.Collections.Generic.IList<string>? p2, global::System.Collections.Generic.IList<string>? p3, string? p4);

		/// <summary>
		/// The message arrives as the UnvarnishedMessage peer, and Java expects no result.
		/// </summary>
		[Register ("onTransmissionMessage", "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V", "GetOnTransmissionMessage_Landroid_content_Context_Lcom_selvabex_push_model_UnvarnishedMessage_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnTransmissionMessage (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UnvarnishedMessage? p1);

		/// <summary>
		/// Has the same argument order as OnBind: Context, int, String.
		/// </summary>
		[Register ("onUnBind", "(Landroid/content/Context;ILjava/lang/String;)V", "GetOnUnBind_Landroid_content_Context_ILjava_lang_String_Handler:Com.Selvabex.Push.Sdk.IPushMessageCallbackInvoker, PriroRio")]
		void OnUnBind (global::Android.Content.Context? p0, int p1, string? p2);
	}
}
