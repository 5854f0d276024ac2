/*
 * Lets managed code call a Java object that implements the MutableMethod interface, and lets Java
 * reach a managed implementation of the same interface through n_Name. The constructor first
 * checks the handle against the interface class, then keeps a global reference to the object's
 * concrete class. That reference serves every method-ID lookup and is released in Dispose. Name
 * resolves its Java method ID on first use and reuses it after that.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Getui.Gtc.Base.Annotation {
	[global::Android.Runtime.Register ("com/getui/gtc/base/annotation/MutableMethod", DoNotGenerateAcw=true)]
	internal partial class IMutableMethodInvoker : global::Java.Lang.Object, IMutableMethod {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/getui/gtc/base/annotation/MutableMethod", typeof (IMutableMethodInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, set in the constructor and zeroed in
		/// Dispose. Name looks up its method on it, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Getui.Gtc.Base.Annotation.IMutableMethod? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Annotation.IMutableMethod> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the real Java class, when the object does not
		/// implement the interface. Because it runs inside the base-constructor argument, the base
		/// constructor never takes a handle that fails the check.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.getui.gtc.base.annotation.MutableMethod"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference, then zeroes the field, so a second Dispose skips the delete
		/// before the base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMutableMethodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			// It is promoted to a global one for the wrapper's lifetime, and the local copy is
			// freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_name;
#pragma warning disable 0169
		static Delegate GetNameHandler ()
		{
			if (cb_name == null)
				cb_name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_name;
		}

		/// <summary>
		/// Java-to-managed entry point. It finds the managed object for the Java this without
		/// taking over its reference, calls Name, and returns the text to Java as a new Java
		/// string.
		/// </summary>
		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Getui.Gtc.Base.Annotation.IMutableMethod __this = global::Java.Lang.Object.GetObject<global::Com.Getui.Gtc.Base.Annotation.IMutableMethod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name ());
		}
#pragma warning restore 0169

		IntPtr id_name;
		public unsafe string? Name ()
		{
			// The ID is looked up once on this instance's class and kept in id_name.
			// TransferLocalRef lets GetString free the returned local string reference after
			// copying it.
			if (id_name == IntPtr.Zero)
				id_name = JNIEnv.GetMethodID (class_ref, "name", "()Ljava/lang/String;");
			string? __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_name), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

	}

}
