/*
 * Mirrors the constants of a Java class as C# const fields and wraps that class, so a Java
 * instance can be created from managed code or an existing one wrapped. Each Register attribute
 * names the Java field a constant stands for, but the value is fixed here. Because it is a C#
 * const, the value is copied into every assembly that reads it, so a changed value takes effect
 * only once those callers are rebuilt. Most constants are strings: prefixes ending in an
 * underscore (HwPrefix followed by "abc" gives "HW_abc"), short message keys, message-type words,
 * and receive-action codes written as digit strings that must be compared as text, not numbers;
 * SpUnFeedbackMaxCount is the only int. MsgKeyAction "AC" is a prefix of MsgKeyActionChains "ACT",
 * so code that matches keys by prefix rather than by equality would mistake one for the other.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Assist.Sdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']"
    [global::Android.Runtime.Register("com/igexin/assist/sdk/AssistPushConsts", DoNotGenerateAcw=true)]
    public class AssistPushConsts : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='FCM_PREFIX']"
        [Register ("FCM_PREFIX")]
        public const string FcmPrefix = (string)"FCM_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='GETUI_APPID']"
        [Register ("GETUI_APPID")]
        public const string GetuiAppid = (string)"GETUI_APPID";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='HONOR_PREFIX']"
        [Register ("HONOR_PREFIX")]
        public const string HonorPrefix = (string)"HO_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='HW_PREFIX']"
        [Register ("HW_PREFIX")]
        public const string HwPrefix = (string)"HW_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='LOG_TAG']"
        [Register ("LOG_TAG")]
        public const string LogTag = (string)"Assist_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MEIZUPUSH_APPID']"
        [Register ("MEIZUPUSH_APPID")]
        public const string MeizupushAppid = (string)"MEIZUPUSH_APPID";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MEIZUPUSH_APPKEY']"
        [Register ("MEIZUPUSH_APPKEY")]
        public const string MeizupushAppkey = (string)"MEIZUPUSH_APPKEY";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MIPUSH_APPID']"
        [Register ("MIPUSH_APPID")]
        public const string MipushAppid = (string)"MIPUSH_APPID";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MIPUSH_APPKEY']"
        [Register ("MIPUSH_APPKEY")]
        public const string MipushAppkey = (string)"MIPUSH_APPKEY";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_KEY_ACTION']"
        [Register ("MSG_KEY_ACTION")]
        public const string MsgKeyAction = (string)"AC";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_KEY_ACTION_CHAINS']"
        [Register ("MSG_KEY_ACTION_CHAINS")]
        public const string MsgKeyActionChains = (string)"ACT";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_KEY_CONTENT']"
        [Register ("MSG_KEY_CONTENT")]
        public const string MsgKeyContent = (string)"CT";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_KEY_TASKID']"
        [Register ("MSG_KEY_TASKID")]
        public const string MsgKeyTaskid = (string)"TI";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_TYPE_ACTIONS']"
        [Register ("MSG_TYPE_ACTIONS")]
        public const string MsgTypeActions = (string)"actions";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_TYPE_PAYLOAD']"
        [Register ("MSG_TYPE_PAYLOAD")]
        public const string MsgTypePayload = (string)"payload";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_TYPE_TOKEN']"
        [Register ("MSG_TYPE_TOKEN")]
        public const string MsgTypeToken = (string)"token";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MSG_VALUE_PAYLOAD']"
        [Register ("MSG_VALUE_PAYLOAD")]
        public const string MsgValuePayload = (string)"PT";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='MZ_PREFIX']"
        [Register ("MZ_PREFIX")]
        public const string MzPrefix = (string)"MZ_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='OPPOPUSH_APPKEY']"
        [Register ("OPPOPUSH_APPKEY")]
        public const string OppopushAppkey = (string)"OPPOPUSH_APPKEY";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='OPPOPUSH_APPSECRET']"
        [Register ("OPPOPUSH_APPSECRET")]
        public const string OppopushAppsecret = (string)"OPPOPUSH_APPSECRET";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='OPPO_PREFIX']"
        [Register ("OPPO_PREFIX")]
        public const string OppoPrefix = (string)"OP_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE']"
        [Register ("PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE")]
        public const string PushmessageActionMultiBrandReceive = (string)"405";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_GT']"
        [Register ("PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_GT")]
        public const string PushmessageActionMultiBrandReceiveGt = (string)"1";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_MZ']"
        [Register ("PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_MZ")]
        public const string PushmessageActionMultiBrandReceiveMz = (string)"4";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_NONE']"
        [Register ("PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_NONE")]
        public const string PushmessageActionMultiBrandReceiveNone = (string)"0";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_XM']"
        [Register ("PUSHMESSAGE_ACTION_MULTI_BRAND_RECEIVE_XM")]
        public const string PushmessageActionMultiBrandReceiveXm = (string)"3";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='SP_UN_FEEDBACK_MAX_COUNT']"
        [Register ("SP_UN_FEEDBACK_MAX_COUNT")]
        public const int SpUnFeedbackMaxCount = (int)20;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='ST_PREFIX']"
        [Register ("ST_PREFIX")]
        public const string StPrefix = (string)"ST_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='SELVABEX_PREFIX']"
        [Register ("SELVABEX_PREFIX")]
        public const string SelvabexPrefix = (string)"VV_";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/field[@name='XM_PREFIX']"
        [Register ("XM_PREFIX")]
        public const string XmPrefix = (string)"XM_";
        /// <summary>
        /// Member table for the Java class named in the first argument, built once when the type is
        /// first used. The constructor below and the handle properties all read it, and it resolves
        /// Java members by their JNI name and signature strings, so those strings must match the
        /// Java side exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/assist/sdk/AssistPushConsts", typeof (AssistPushConsts));

        /// <summary>
        /// Raw JNI handle of the Java class, for internal code that needs the class reference
        /// itself rather than an instance; it is the same handle ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's own member table, so lookups made through
        /// the base resolve against this Java class. The attributes only hide the property from
        /// debuggers and editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports to the base class which Java class this wrapper is bound to, taken from _members
        /// rather than from the instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type recorded in _members, which is AssistPushConsts itself because that type
        /// was passed when the table was built, even when the instance is a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer states whether
        /// this wrapper takes over the given reference, and no Java constructor runs here.
        /// </summary>
        protected AssistPushConsts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.igexin.assist.sdk']/class[@name='AssistPushConsts']/constructor[@name='AssistPushConsts' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AssistPushConsts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call above passes a zero handle, so Handle is normally zero at this point.
            // If a Java object is already attached, construction stops, so a second Java instance
            // is never made for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() is passed rather than this class's type, so the Java object is started
                // for the actual runtime type, which may be a managed subclass. The work is only
                // complete after FinishCreateInstance below.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Binds the new reference to this wrapper before construction finishes.
                // TransferLocalRef means the wrapper takes ownership of the local reference, so
                // nothing else may release it afterwards.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction on this wrapper, which needs the handle set on the line
                // above; swapping the two steps would leave this call with no object to act on.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
