/*
 * Lets managed code call a Java object of the abstract BasePushMessageReceiver class through its
 * JNI handle. Each of the three callbacks packs its arguments into a two-slot stack array of JNI
 * values and dispatches through the static member table shared by the whole class. Object
 * arguments travel as their existing handles, with IntPtr.Zero for null. The one string argument
 * is first copied into a Java string that is released after the call.
 */
namespace Com.Selvabex.Push.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='BasePushMessageReceiver']"
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/BasePushMessageReceiver", DoNotGenerateAcw=true)]
	internal class BasePushMessageReceiverInvoker : global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver {

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base class how to treat
		/// ownership of that handle.
		/// </summary>
		public BasePushMessageReceiverInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A single static table, bound to the Java class name, that all three methods use to look
		/// up Java method IDs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selvabex/push/sdk/BasePushMessageReceiver", typeof (BasePushMessageReceiverInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed peer type recorded in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public override unsafe bool OnNotificationMessageArrived (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1)
		{
			// Joins the Java method name and its JNI signature. The trailing Z marks a boolean
			// return.
			const string __id = "onNotificationMessageArrived.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java method on this object's handle, so the Java object's own
				// implementation of the abstract method runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrappers reachable until the Java call ends, so their handles
				// stay valid. Being in finally, this also holds if the call throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public override unsafe void OnNotificationMessageClicked (global::Android.Content.Context? p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage? p1)
		{
			// Same signature as above, but V marks a void return, so no result is read back.
			const string __id = "onNotificationMessageClicked.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void OnReceiveRegId (global::Android.Content.Context? p0, string? p1)
		{
			const string __id = "onReceiveRegId.(Landroid/content/Context;Ljava/lang/String;)V";
			// Creates a Java local reference before the try block, so the finally below always has
			// a value to release.
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the local string reference from above. Only p0 needs KeepAlive, because p1
				// was passed as the copied Java string rather than as a wrapper's handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
