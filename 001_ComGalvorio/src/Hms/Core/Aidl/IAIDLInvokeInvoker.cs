/*
 * Lets managed code call a Java object that implements the IAIDLInvoke interface, and lets Java
 * call into a managed IAIDLInvoke through static callbacks. The constructor checks the handle's
 * type and keeps a global reference to the object's runtime class. Each outgoing call looks up its
 * JNI method ID on that class the first time it runs, caches it per instance, fills a stack array
 * with its arguments and invokes the Java method. Incoming calls wrap the raw handles as managed
 * peers and forward them to the interface method. Dispose releases the class reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Galvorio.Hms.Core.Aidl;

[Register("com/galvorio/hms/core/aidl/IAIDLInvoke", DoNotGenerateAcw = true)]
internal class IAIDLInvokeInvoker : Object, IAIDLInvoke, global::Android.OS.IInterface, IJavaObject, IDisposable, IJavaPeerable
{
	private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/core/aidl/IAIDLInvoke", typeof(IAIDLInvokeInvoker));

	/// <summary>
	/// Global reference to the wrapped object's own runtime class, not the interface class. It is
	/// set in the constructor and freed in Dispose, and every method ID below is resolved against
	/// it.
	/// </summary>
	private IntPtr class_ref;

	/// <summary>
	/// The static delegate fields are shared by all instances and built once each. The id_ fields
	/// are per instance and stay zero until their method is first called.
	/// </summary>
	private static Delegate cb_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_;

	private IntPtr id_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_;

	private static Delegate cb_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_;

	private IntPtr id_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_;

	private static Delegate cb_asBinder;

	private IntPtr id_asBinder;

	/// <summary>
	/// The interface class itself, used only by Validate for the instance-of check.
	/// </summary>
	private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers => _members;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass => class_ref;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected override Type ThresholdType => _members.ManagedPeerType;

	public static IAIDLInvoke GetObject(IntPtr handle, JniHandleOwnership transfer)
	{
		return GetObject<IAIDLInvoke>(handle, transfer);
	}

	/// <summary>
	/// Runs inside the base constructor call, so a handle of the wrong Java type throws
	/// InvalidCastException before any peer is set up with it.
	/// </summary>
	private static IntPtr Validate(IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
		{
			throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.galvorio.hms.core.aidl.IAIDLInvoke'.");
		}
		return handle;
	}

	protected override void Dispose(bool disposing)
	{
		// Zeroing the field after the delete means a second Dispose skips the delete rather than
		// freeing the same reference twice.
		if (class_ref != IntPtr.Zero)
		{
			JNIEnv.DeleteGlobalRef(class_ref);
		}
		class_ref = IntPtr.Zero;
		base.Dispose(disposing);
	}

	public IAIDLInvokeInvoker(IntPtr handle, JniHandleOwnership transfer)
		: base(Validate(handle), transfer)
	{
		// The class reference from GetObjectClass is local to the current JNI frame. It is
		// promoted to a global reference so the cached method lookups still work after this frame
		// ends, and the local copy is then dropped.
		IntPtr objectClass = JNIEnv.GetObjectClass(base.Handle);
		class_ref = JNIEnv.NewGlobalRef(objectClass);
		JNIEnv.DeleteLocalRef(objectClass);
	}

	private static Delegate GetAsyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_Handler()
	{
		if (cb_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_ == null)
		{
			cb_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_AsyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_));
		}
		return cb_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_;
	}

	/// <summary>
	/// Entry point for Java. The handles belong to the Java caller, so they are wrapped with
	/// DoNotTransfer and are not freed here.
	/// </summary>
	private static void n_AsyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		IAIDLInvoke obj = GetObject<IAIDLInvoke>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		DataBuffer p2 = GetObject<DataBuffer>(native_p0, JniHandleOwnership.DoNotTransfer);
		IAIDLCallback p3 = GetObject<IAIDLCallback>(native_p1, JniHandleOwnership.DoNotTransfer);
		obj.AsyncCall(p2, p3);
	}

	public unsafe void AsyncCall(DataBuffer? p0, IAIDLCallback? p1)
	{
		if (id_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_ == IntPtr.Zero)
		{
			// The signature string must match the Java method exactly, or GetMethodID fails.
			id_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_ = JNIEnv.GetMethodID(class_ref, "asyncCall", "(Lcom/galvorio/hms/core/aidl/DataBuffer;Lcom/galvorio/hms/core/aidl/IAIDLCallback;)V");
		}
		// Arguments are packed in the order the Java signature declares them: buffer first, then
		// callback.
		JValue* ptr = stackalloc JValue[2];
		ptr[0] = new JValue(p0);
		ptr[1] = new JValue(p1);
		JNIEnv.CallVoidMethod(base.Handle, id_asyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_, ptr);
	}

	private static Delegate GetSyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Handler()
	{
		if (cb_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_ == null)
		{
			cb_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_));
		}
		return cb_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_;
	}

	/// <summary>
	/// Same pattern as the asyncCall callback, with a single buffer argument.
	/// </summary>
	private static void n_SyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		IAIDLInvoke obj = GetObject<IAIDLInvoke>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		DataBuffer p2 = GetObject<DataBuffer>(native_p0, JniHandleOwnership.DoNotTransfer);
		obj.SyncCall(p2);
	}

	public unsafe void SyncCall(DataBuffer? p0)
	{
		if (id_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_ == IntPtr.Zero)
		{
			id_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_ = JNIEnv.GetMethodID(class_ref, "syncCall", "(Lcom/galvorio/hms/core/aidl/DataBuffer;)V");
		}
		JValue* ptr = stackalloc JValue[1];
		ptr[0] = new JValue(p0);
		JNIEnv.CallVoidMethod(base.Handle, id_syncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_, ptr);
	}

	private static Delegate GetAsBinderHandler()
	{
		if (cb_asBinder == null)
		{
			cb_asBinder = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_AsBinder));
		}
		return cb_asBinder;
	}

	/// <summary>
	/// The binder is returned as a new local handle, which Java takes over as the method's result.
	/// </summary>
	private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
	{
		IAIDLInvoke obj = GetObject<IAIDLInvoke>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(((global::Android.OS.IInterface)obj).AsBinder());
	}

	public global::Android.OS.IBinder AsBinder()
	{
		if (id_asBinder == IntPtr.Zero)
		{
			id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
		}
		// CallObjectMethod returns a local reference. TransferLocalRef hands that reference to the
		// managed wrapper, so the caller does not delete it.
		return Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(base.Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
	}
}
