/*
 * Binds the Java TokenSnapshot interface, which yields a token string and a state, together with
 * its nested State enum. Every field read and static call in the enum wrapper goes through one
 * shared JniPeerMembers table built from the Java class name. Each call names its target by a
 * "name.signature" string. Java results arrive as local references whose ownership passes to the
 * returned wrapper, and temporary arguments are freed in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Agconnect.Core.Service.Auth
{
	[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/TokenSnapshot", "", "Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshotInvoker")]
	public partial interface ITokenSnapshot : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		string Token {
			[global::Android.Runtime.Register ("getToken", "()Ljava/lang/String;", "GetGetTokenHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshotInvoker, HmsBinding")] get;
		}

		/// <summary>
		/// Returns a Java enum wrapper, not a C# enum, so its values aren't compile-time constants
		/// and can't be used as switch case labels.
		/// </summary>
		[global::Android.Runtime.Register ("getState", "()Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;", "GetGetStateHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshotInvoker, HmsBinding")]
		global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State GetState ();

		[global::Android.Runtime.Register ("com/galvorio/agconnect/core/service/auth/TokenSnapshot$State", DoNotGenerateAcw=true)]
		public sealed partial class State : global::Java.Lang.Enum {
			/// <summary>
			/// Each constant getter reads the Java static field over JNI on every access and wraps
			/// the local reference with TransferLocalRef, which hands its release to the wrapper;
			/// cache the value if it is read often.
			/// </summary>
			[global::Android.Runtime.Register ("SIGNED_IN")]
			public static global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State SignedIn {
				get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State> (_members.StaticFields.GetObjectValue ("SIGNED_IN.Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("SIGNED_OUT")]
			public static global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State SignedOut {
				get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State> (_members.StaticFields.GetObjectValue ("SIGNED_OUT.Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("TOKEN_INVALID")]
			public static global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State TokenInvalid {
				get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State> (_members.StaticFields.GetObjectValue ("TOKEN_INVALID.Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("TOKEN_UPDATED")]
			public static global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State TokenUpdated {
				get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State> (_members.StaticFields.GetObjectValue ("TOKEN_UPDATED.Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// new hides the base class_ref so this binding yields the JNI class handle for
			/// TokenSnapshot$State rather than java.lang.Enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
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
				
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;", "")]
			
			public static unsafe global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State ValueOf (string p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when valueOf throws, so failing calls don't leave the temporary
					// string in the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;", "")]
			
			public static unsafe global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot$State;", null);
					// GetArray copies the Java array into a managed State[] and, with
					// TransferLocalRef, releases the array's local reference.
					return (global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot.State));
				} finally {
				}
			}
			
			/// <summary>
			/// The class name here and every "name.signature" key above must match the Java class
			/// exactly, because a mismatch fails at runtime rather than at compile time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/agconnect/core/service/auth/TokenSnapshot$State", typeof (ITokenSnapshot.State));
		}
	}
}
