/*
 * Exposes a Java push-message interface and its nested enum to .NET through JNI binding
 * attributes. Managed code can then implement or call its three action methods: turning a JSON
 * object into an action bean, preparing an action for a task, and executing it. Each Register
 * attribute ties a managed member to its Java name and JNI signature, and to a handler found by
 * name in the invoker type. The nested ActionPrepareState wraps the Java enum that the prepare
 * step returns. Its constants, valueOf and values all go through one static JniPeerMembers table
 * keyed by the Java class name, so each access calls into the Java runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Igexin.Push.Extension.Mod
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']"
	[Register ("com/igexin/push/extension/mod/PushMessageInterface", "", "Com.Igexin.Push.Extension.Mod.IPushMessageInterfaceInvoker")]
	public interface IPushMessageInterface : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/method[@name='executeAction' and count(parameter)=2 and parameter[1][@type='com.igexin.push.extension.mod.PushTaskBean'] and parameter[2][@type='com.igexin.push.extension.mod.BaseActionBean']]"
		[Register ("executeAction", "(Lcom/igexin/push/extension/mod/PushTaskBean;Lcom/igexin/push/extension/mod/BaseActionBean;)Z", "GetExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_Handler:Com.Igexin.Push.Extension.Mod.IPushMessageInterfaceInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		bool ExecuteAction (global::Com.Igexin.Push.Extension.Mod.PushTaskBean p0, global::Com.Igexin.Push.Extension.Mod.BaseActionBean p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/method[@name='parseAction' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("parseAction", "(Lorg/json/JSONObject;)Lcom/igexin/push/extension/mod/BaseActionBean;", "GetParseAction_Lorg_json_JSONObject_Handler:Com.Igexin.Push.Extension.Mod.IPushMessageInterfaceInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		global::Com.Igexin.Push.Extension.Mod.BaseActionBean? ParseAction (global::Org.Json.JSONObject? p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/method[@name='prepareExecuteAction' and count(parameter)=2 and parameter[1][@type='com.igexin.push.extension.mod.PushTaskBean'] and parameter[2][@type='com.igexin.push.extension.mod.BaseActionBean']]"
		[Register ("prepareExecuteAction", "(Lcom/igexin/push/extension/mod/PushTaskBean;Lcom/igexin/push/extension/mod/BaseActionBean;)Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;", "GetPrepareExecuteAction_Lcom_igexin_push_extension_mod_PushTaskBean_Lcom_igexin_push_extension_mod_BaseActionBean_Handler:Com.Igexin.Push.Extension.Mod.IPushMessageInterfaceInvoker, Masa.Blazor.Maui.Plugin.GeTuiPushBinding")]
		global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState? PrepareExecuteAction (global::Com.Igexin.Push.Extension.Mod.PushTaskBean p0, global::Com.Igexin.Push.Extension.Mod.BaseActionBean p1);
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/class[@name='PushMessageInterface$ActionPrepareState']"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:Identifiers should not have incorrect suffix", Justification = "Using the complete name makes the type name more nearly accurate.")]
		[Register ("com/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState", DoNotGenerateAcw = true)]
		public sealed class ActionPrepareState : global::Java.Lang.Enum {
			
			/// <summary>
			/// Gives the same JNI class handle as ThresholdClass, taken from the shared _members
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/class[@name='PushMessageInterface$ActionPrepareState']/field[@name='stop']"
			[Register ("stop")]
			public static global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState Stop {
				get {
					// The lookup key is the Java field name, then a dot, then the field's JNI type
					// descriptor; it must match the Java declaration exactly or the field lookup
					// fails.
					const string __id = "stop.Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;";
					// GetObjectValue yields a local reference. TransferLocalRef hands it to
					// GetObject, which takes ownership and releases it, so this getter needs no
					// DeleteLocalRef of its own.
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/class[@name='PushMessageInterface$ActionPrepareState']/field[@name='success']"
			[Register ("success")]
			public static global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState Success {
				get {
					// Same key pattern as Stop: field name "success" followed by the enum's
					// descriptor.
					const string __id = "success.Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;";
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/class[@name='PushMessageInterface$ActionPrepareState']/field[@name='wait']"
			[Register ("wait")]
			public static global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState Wait {
				get {
					// "wait" here is a static enum field, which Java keeps apart from the
					// inherited Object.wait method, so the two names do not clash.
					const string __id = "wait.Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;";
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Returns the static table, so every instance shares the one per-class lookup of
			/// fields and methods.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType both come from _members, so they always agree with
			/// class_ref and JniPeerMembers.
			/// </summary>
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
			/// Built once per type from the JNI class name and the managed type. In that name,
			/// slashes separate packages and '$' marks the nested class. Every static field and
			/// method call in this class resolves through it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState", typeof (ActionPrepareState));

			/// <summary>
			/// Wraps an existing Java reference, and transfer says whether the wrapper takes over
			/// the handle. The constructor is internal, so instances come only from Java, through
			/// the constants, ValueOf or Values.
			/// </summary>
			internal ActionPrepareState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/class[@name='PushMessageInterface$ActionPrepareState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;", "")]
			public static unsafe global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState ValueOf (string p0)
			{
				// Creates a JNI local reference to a Java copy of the string; the finally block
				// releases it even if the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot for the single String parameter, allocated on the stack
					// and valid only during this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's valueOf matches constant names exactly and is case-sensitive. For
					// example, "success" resolves to Success, while "Success" names no constant
					// and Java throws IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released here because the string reference was created by this method,
					// unlike the returned reference, which GetObject already owns.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.igexin.push.extension.mod']/interface[@name='PushMessageInterface']/class[@name='PushMessageInterface$ActionPrepareState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;", "")]
			public static unsafe global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState[] Values ()
			{
				const string __id = "values.()[Lcom/igexin/push/extension/mod/PushMessageInterface$ActionPrepareState;";
				// Passes null for the arguments because values() takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the returned Java array into a managed array of
				// ActionPrepareState wrappers, using the element type given here. TransferLocalRef
				// releases the array's local reference afterwards.
				return (global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Igexin.Push.Extension.Mod.IPushMessageInterface.ActionPrepareState));
			}

		}
		
	}
}
