/*
 * Exposes the Java RemoteMessageConst class and its nested MessageBody and Notification classes as
 * C# constants. These are string keys for message and notification fields, plus integer defaults
 * and limits. Every constant is a C# const, so its value is compiled into each caller and never
 * read from Java at run time. The Register attribute only ties each constant to its Java field
 * name, and changing a value needs callers to be recompiled. Each of the three classes also
 * carries its own peer plumbing: a static JniPeerMembers table keyed by its JNI class name,
 * overrides that hand that table to Java.Lang.Object, a constructor that wraps an existing handle,
 * and a parameterless constructor that creates the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Push.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']"
	[global::Android.Runtime.Register ("com/galvorio/hms/push/constant/RemoteMessageConst", DoNotGenerateAcw=true)]
	public class RemoteMessageConst : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='ANALYTIC_INFO']"
		[Register ("ANALYTIC_INFO")]
		public const string AnalyticInfo = (string) "analyticInfo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='CACHE_SEND_MODE']"
		[Register ("CACHE_SEND_MODE")]
		public const int CacheSendMode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='COLLAPSE_KEY']"
		[Register ("COLLAPSE_KEY")]
		public const string CollapseKey = (string) "collapseKey";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DATA']"
		[Register ("DATA")]
		public const string Data = (string) "data";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DEFAULT_FALSE_VALUE']"
		[Register ("DEFAULT_FALSE_VALUE")]
		public const int DefaultFalseValue = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DEFAULT_RECEIPT']"
		[Register ("DEFAULT_RECEIPT")]
		public const int DefaultReceipt = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DEFAULT_SEND_MODE']"
		[Register ("DEFAULT_SEND_MODE")]
		public const int DefaultSendMode = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DEFAULT_SEND_TIME']"
		[Register ("DEFAULT_SEND_TIME")]
		public const long DefaultSendTime = (long) 0L;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DEFAULT_TRUE_VALUE']"
		[Register ("DEFAULT_TRUE_VALUE")]
		public const int DefaultTrueValue = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DEFAULT_TTL']"
		[Register ("DEFAULT_TTL")]
		public const int DefaultTtl = (int) 86400;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='DEVICE_TOKEN']"
		[Register ("DEVICE_TOKEN")]
		public const string DeviceToken = (string) "device_token";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='FROM']"
		[Register ("FROM")]
		public const string From = (string) "from";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='INPUT_TYPE']"
		[Register ("INPUT_TYPE")]
		public const string InputType = (string) "inputType";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='MAX_TTL']"
		[Register ("MAX_TTL")]
		public const int MaxTtl = (int) 1296000;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='MIN_TTL']"
		[Register ("MIN_TTL")]
		public const int MinTtl = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='MSGBODY']"
		[Register ("MSGBODY")]
		public const string Msgbody = (string) "message_body";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='MSGID']"
		[Register ("MSGID")]
		public const string Msgid = (string) "msgId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='MSGTYPE']"
		[Register ("MSGTYPE")]
		public const string Msgtype = (string) "message_type";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='MSG_FROM_BROADCAST']"
		[Register ("MSG_FROM_BROADCAST")]
		public const int MsgFromBroadcast = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='NEED_RECEIPT']"
		[Register ("NEED_RECEIPT")]
		public const int NeedReceipt = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='ORI_URGENCY']"
		[Register ("ORI_URGENCY")]
		public const string OriUrgency = (string) "oriUrgency";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='RECEIPT_MODE']"
		[Register ("RECEIPT_MODE")]
		public const string ReceiptMode = (string) "receiptMode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='SEND_MODE']"
		[Register ("SEND_MODE")]
		public const string SendMode = (string) "sendMode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='SEND_TIME']"
		[Register ("SEND_TIME")]
		public const string SendTime = (string) "sendTime";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='TO']"
		[Register ("TO")]
		public const string To = (string) "to";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='TTL']"
		[Register ("TTL")]
		public const string Ttl = (string) "ttl";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/field[@name='URGENCY']"
		[Register ("URGENCY")]
		public const string Urgency = (string) "urgency";

		/// <summary>
		/// Several integer constants above share a value. CacheSendMode, DefaultTrueValue, MinTtl,
		/// MsgFromBroadcast and NeedReceipt are all 1, and DefaultFalseValue, DefaultReceipt and
		/// DefaultSendMode are all 0, so a raw int read back cannot show which constant produced
		/// it. The TTL constants run MinTtl 1, DefaultTtl 86400, MaxTtl 1296000, and nothing in
		/// this class clamps a value to that range. The string keys mix camelCase, such as "msgId",
		/// with snake_case, such as "device_token", and must be matched exactly.
		/// </summary>
		internal static IntPtr class_ref {
			// Returns the class handle held by _members. Touching any static member runs the type
			// initializer first, so _members is already built when this getter reads it.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so JNI lookups made through
		/// the base resolve against RemoteMessageConst and not a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base the Java class handle to compare against when it decides how to dispatch
		/// an inherited Java method on this instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. An instance whose runtime type differs from
		/// this is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to surface an existing Java object of this type in managed code
		/// without creating another. The transfer argument says who owns the reference afterwards.
		/// </summary>
		protected RemoteMessageConst (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per bound class, built from the JNI name and the managed type. Every override
		/// above and the constructor below read it, so the name must match the Java class exactly
		/// or lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/hms/push/constant/RemoteMessageConst", typeof (global::Com.Galvorio.Hms.Push.Constant.RemoteMessageConst));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst']/constructor[@name='RemoteMessageConst' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RemoteMessageConst () : base (
			global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A non-zero value means a Java object was
			// already bound during base construction, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The finally block is empty because this constructor takes no managed arguments that
			// would need GC.KeepAlive while JNI runs.
			try {

				// Starts creating the Java object with the no-argument signature "()V", passing
				// null for the argument list. Passing the runtime type lets a managed subclass get
				// its own Java type.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes over the returned local reference before FinishCreateInstance, so the peer
				// already owns a valid handle while the Java constructor runs.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for the same "()V" signature. It must follow
				// StartCreateInstance and SetHandle in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors the nested Java class RemoteMessageConst$MessageBody, with five string keys and
		/// its own peer plumbing. The $ in the JNI name marks the Java nesting; the C# nesting
		/// alone does not supply it.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/hms/push/constant/RemoteMessageConst$MessageBody", DoNotGenerateAcw=true)]
		public class MessageBody : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.MessageBody']/field[@name='MSG']"
			[Register ("MSG")]
			public const string Msg = (string) "msg";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.MessageBody']/field[@name='MSG_CONTENT']"
			[Register ("MSG_CONTENT")]
			public const string MsgContent = (string) "msgContent";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.MessageBody']/field[@name='NOTIFY_DETAIL']"
			[Register ("NOTIFY_DETAIL")]
			public const string NotifyDetail = (string) "notifyDetail";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.MessageBody']/field[@name='PARAM']"
			[Register ("PARAM")]
			public const string Param = (string) "param";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.MessageBody']/field[@name='PS_CONTENT']"
			[Register ("PS_CONTENT")]
			public const string PsContent = (string) "psContent";

			/// <summary>
			/// These keys are separate from the outer Msgbody key "message_body". For example, Msg
			/// is "msg" and MsgContent is "msgContent", so neither set can stand in for the other.
			/// </summary>
			internal static IntPtr class_ref {
				// Reads MessageBody's own table, not the outer class's. The nested class derives
				// from Java.Lang.Object directly and shares nothing with RemoteMessageConst at run
				// time.
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the MessageBody table, so JNI member lookups through the base resolve
			/// against RemoteMessageConst$MessageBody.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class handle the base compares against when dispatching inherited methods
			/// for a MessageBody instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type matching ThresholdClass. A subclass of MessageBody has a different
			/// runtime type from this one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java MessageBody by handle. No Java constructor runs on this path.
			/// </summary>
			protected MessageBody (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI name carries the $ separator. Writing it with a dot or slash instead would
			/// make every lookup through this table fail.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/hms/push/constant/RemoteMessageConst$MessageBody", typeof (global::Com.Galvorio.Hms.Push.Constant.RemoteMessageConst.MessageBody));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.MessageBody']/constructor[@name='RemoteMessageConst.MessageBody' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe MessageBody () : base (
				global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle is already bound, so one peer never ends up with
				// two Java objects.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// There are no arguments to keep alive, so the finally block has nothing to do.
				try {

					// The runtime type is passed so that a managed subclass of MessageBody is
					// created as its own Java type.
					var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Binding the handle first means the peer is valid for the whole Java
					// constructor call that follows.
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes the "()V" constructor started above, using the same signature
					// string.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Mirrors the nested Java class RemoteMessageConst$Notification, which holds 28 string
		/// keys for notification fields. ClickAction maps to "acn", a value unlike its name, so it
		/// must be copied exactly. The localisation keys come as snake_case pairs: BodyLocKey with
		/// BodyLocArgs, and TitleLocKey with TitleLocArgs.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/hms/push/constant/RemoteMessageConst$Notification", DoNotGenerateAcw=true)]
		public class Notification : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='AUTO_CANCEL']"
			[Register ("AUTO_CANCEL")]
			public const string AutoCancel = (string) "autoCancel";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='BADGE_SET_NUM']"
			[Register ("BADGE_SET_NUM")]
			public const string BadgeSetNum = (string) "badgeSetNum";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='BODY_LOC_ARGS']"
			[Register ("BODY_LOC_ARGS")]
			public const string BodyLocArgs = (string) "body_loc_args";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='BODY_LOC_KEY']"
			[Register ("BODY_LOC_KEY")]
			public const string BodyLocKey = (string) "body_loc_key";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='CHANNEL_ID']"
			[Register ("CHANNEL_ID")]
			public const string ChannelId = (string) "channelId";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='CLICK_ACTION']"
			[Register ("CLICK_ACTION")]
			public const string ClickAction = (string) "acn";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='COLOR']"
			[Register ("COLOR")]
			public const string Color = (string) "color";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='CONTENT']"
			[Register ("CONTENT")]
			public const string Content = (string) "content";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='DEFAULT_LIGHT_SETTINGS']"
			[Register ("DEFAULT_LIGHT_SETTINGS")]
			public const string DefaultLightSettings = (string) "defaultLightSettings";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='DEFAULT_SOUND']"
			[Register ("DEFAULT_SOUND")]
			public const string DefaultSound = (string) "defaultSound";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='DEFAULT_VIBRATE_TIMINGS']"
			[Register ("DEFAULT_VIBRATE_TIMINGS")]
			public const string DefaultVibrateTimings = (string) "defaultVibrateTimings";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='ICON']"
			[Register ("ICON")]
			public const string Icon = (string) "icon";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='INTENT_URI']"
			[Register ("INTENT_URI")]
			public const string IntentUri = (string) "intentUri";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='LIGHT_SETTINGS']"
			[Register ("LIGHT_SETTINGS")]
			public const string LightSettings = (string) "lightSettings";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='LOCAL_ONLY']"
			[Register ("LOCAL_ONLY")]
			public const string LocalOnly = (string) "localOnly";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='NOTIFY_ICON']"
			[Register ("NOTIFY_ICON")]
			public const string NotifyIcon = (string) "notifyIcon";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='NOTIFY_ID']"
			[Register ("NOTIFY_ID")]
			public const string NotifyId = (string) "notifyId";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='NOTIFY_TITLE']"
			[Register ("NOTIFY_TITLE")]
			public const string NotifyTitle = (string) "notifyTitle";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='PRIORITY']"
			[Register ("PRIORITY")]
			public const string Priority = (string) "priority";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='SOUND']"
			[Register ("SOUND")]
			public const string Sound = (string) "sound";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='TAG']"
			[Register ("TAG")]
			public const string Tag = (string) "tag";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='TICKER']"
			[Register ("TICKER")]
			public const string Ticker = (string) "ticker";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='TITLE_LOC_ARGS']"
			[Register ("TITLE_LOC_ARGS")]
			public const string TitleLocArgs = (string) "title_loc_args";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='TITLE_LOC_KEY']"
			[Register ("TITLE_LOC_KEY")]
			public const string TitleLocKey = (string) "title_loc_key";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='URL']"
			[Register ("URL")]
			public const string Url = (string) "url";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='VIBRATE_TIMINGS']"
			[Register ("VIBRATE_TIMINGS")]
			public const string VibrateTimings = (string) "vibrateTimings";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='VISIBILITY']"
			[Register ("VISIBILITY")]
			public const string Visibility = (string) "visibility";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/field[@name='WHEN']"
			[Register ("WHEN")]
			public const string When = (string) "when";

			/// <summary>
			/// The Default* keys, such as "defaultSound" and "defaultVibrateTimings", are different
			/// strings from "sound" and "vibrateTimings". Each pair therefore names two separate
			/// entries, not one entry and its fallback.
			/// </summary>
			internal static IntPtr class_ref {
				// Reads Notification's own class handle from its table, which is separate from the
				// tables of the outer class and MessageBody.
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies the Notification table to the base, so lookups resolve against
			/// RemoteMessageConst$Notification.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The class handle the base checks when dispatching inherited Java methods for this
			/// type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed side of the same check. It equals the runtime type only for an exact
			/// Notification, not a subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Notification that already exists. The transfer argument decides whether
			/// this peer owns the reference.
			/// </summary>
			protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Built once when the type initializes. The JNI name must keep the $ form so lookups
			/// find the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/hms/push/constant/RemoteMessageConst$Notification", typeof (global::Com.Galvorio.Hms.Push.Constant.RemoteMessageConst.Notification));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.push.constant']/class[@name='RemoteMessageConst.Notification']/constructor[@name='RemoteMessageConst.Notification' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Notification () : base (
				global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle set during base construction means a Java object is already bound, so
				// the constructor returns without creating another.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// With no arguments to protect from collection, the finally block stays empty.
				try {

					// Creates the Java object for "()V". Passing the runtime type gives a managed
					// subclass its own Java type.
					var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// Owning the local reference before the constructor finishes keeps the handle
					// valid while the Java side runs.
					SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
					// Must use the same signature as StartCreateInstance and be called after
					// SetHandle.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}
	}
}
