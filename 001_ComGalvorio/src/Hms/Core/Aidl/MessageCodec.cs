/*
 * Managed peer of the Java MessageCodec class, which encodes IMessageEntity objects into Android
 * Bundles and decodes them back, with protected helpers for writing values and lists and for
 * reading lists. Each managed method packs its arguments, converting strings and lists to local
 * JNI references, and invokes the Java method of the same name through the shared peer members. It
 * then wraps the result and keeps the arguments alive until the call returns. A cached static
 * delegate per method hands calls that start in Java back to the managed virtual method, so a
 * managed subclass can override encoding steps that the Java side drives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang.Reflect;
using Object = Java.Lang.Object;

namespace Com.Galvorio.Hms.Core.Aidl;

[Register("com/galvorio/hms/core/aidl/MessageCodec", DoNotGenerateAcw = true)]
public class MessageCodec : Object
{
	/// <summary>
	/// These constants mirror the Java static fields named in their Register attributes and must
	/// keep the same values.
	/// </summary>
	[Register("VAL_ENTITY")]
	protected const int ValEntity = 0;

	[Register("VAL_LIST")]
	protected const int ValList = 1;

	[Register("VAL_NULL")]
	protected const int ValNull = -1;

	[Register("VAL_TYPE")]
	protected const string ValType = "_val_type_";

	/// <summary>
	/// Shared lookup table for this Java class. Every Invoke* call below resolves its target
	/// through it by a "name.(signature)" key.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/core/aidl/MessageCodec", typeof(MessageCodec));

	private static Delegate cb_decode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_;

	private static Delegate cb_encode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_;

	private static Delegate cb_readList_Ljava_lang_reflect_Type_Landroid_os_Bundle_;

	private static Delegate cb_writeList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_;

	private static Delegate cb_writeValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_;

	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers => _members;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected override Type ThresholdType => _members.ManagedPeerType;

	protected MessageCodec(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public unsafe MessageCodec()
		: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle may already be set when Java itself created the object and is activating this
		// managed peer. In that case no second Java object is made.
		if (!(base.Handle != IntPtr.Zero))
		{
			try
			{
				// Creation is split into three steps. StartCreateInstance allocates the Java
				// object for this instance's runtime type, so a managed subclass gets its matching
				// Java type. SetHandle then attaches that object and takes ownership of its local
				// reference. FinishCreateInstance runs the "()V" constructor last, so any
				// callbacks during construction find a peer that is already attached.
				JniObjectReference val = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
				SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}
	}

	private static Delegate GetDecode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_Handler()
	{
		if (cb_decode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_ == null)
		{
			cb_decode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Decode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_));
		}
		return cb_decode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_;
	}

	/// <summary>
	/// Called from Java with handles that Java still owns. Each one is wrapped with DoNotTransfer,
	/// and the managed result goes back as a new local handle.
	/// </summary>
	private static IntPtr n_Decode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		MessageCodec obj = Object.GetObject<MessageCodec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.OS.Bundle p0 = Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
		IMessageEntity p2 = Object.GetObject<IMessageEntity>(native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(obj.Decode(p0, p2));
	}

	[Register("decode", "(Landroid/os/Bundle;Lcom/galvorio/hms/core/aidl/IMessageEntity;)Lcom/galvorio/hms/core/aidl/IMessageEntity;", "GetDecode_Landroid_os_Bundle_Lcom_galvorio_hms_core_aidl_IMessageEntity_Handler")]
	public virtual unsafe IMessageEntity? Decode(global::Android.OS.Bundle? p0, IMessageEntity? p1)
	{
		try
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
			ptr[0] = new JniArgumentValue((Object?)p0);
			ptr[1] = new JniArgumentValue((Object?)p1);
			// InvokeVirtualObjectMethod makes a virtual Java call when this object is exactly a
			// MessageCodec. For a managed subclass it calls the Java implementation directly, so
			// an override that calls base does not loop back into itself.
			JniObjectReference val = _members.InstanceMethods.InvokeVirtualObjectMethod("decode.(Landroid/os/Bundle;Lcom/galvorio/hms/core/aidl/IMessageEntity;)Lcom/galvorio/hms/core/aidl/IMessageEntity;", this, ptr);
			return Object.GetObject<IMessageEntity>(val.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			// These calls keep the managed argument wrappers from being collected, and their Java
			// objects released, while the Java call is still using them.
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}
	}

	private static Delegate GetEncode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_Handler()
	{
		if (cb_encode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_ == null)
		{
			cb_encode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Encode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_));
		}
		return cb_encode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_;
	}

	private static IntPtr n_Encode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		MessageCodec obj = Object.GetObject<MessageCodec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		IMessageEntity p0 = Object.GetObject<IMessageEntity>(native_p0, JniHandleOwnership.DoNotTransfer);
		global::Android.OS.Bundle p2 = Object.GetObject<global::Android.OS.Bundle>(native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(obj.Encode(p0, p2));
	}

	[Register("encode", "(Lcom/galvorio/hms/core/aidl/IMessageEntity;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetEncode_Lcom_galvorio_hms_core_aidl_IMessageEntity_Landroid_os_Bundle_Handler")]
	public virtual unsafe global::Android.OS.Bundle? Encode(IMessageEntity? p0, global::Android.OS.Bundle? p1)
	{
		try
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
			ptr[0] = new JniArgumentValue((Object?)p0);
			ptr[1] = new JniArgumentValue((Object?)p1);
			JniObjectReference val = _members.InstanceMethods.InvokeVirtualObjectMethod("encode.(Lcom/galvorio/hms/core/aidl/IMessageEntity;Landroid/os/Bundle;)Landroid/os/Bundle;", this, ptr);
			return Object.GetObject<global::Android.OS.Bundle>(val.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}
	}

	private static Delegate GetReadList_Ljava_lang_reflect_Type_Landroid_os_Bundle_Handler()
	{
		if (cb_readList_Ljava_lang_reflect_Type_Landroid_os_Bundle_ == null)
		{
			cb_readList_Ljava_lang_reflect_Type_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_ReadList_Ljava_lang_reflect_Type_Landroid_os_Bundle_));
		}
		return cb_readList_Ljava_lang_reflect_Type_Landroid_os_Bundle_;
	}

	private static IntPtr n_ReadList_Ljava_lang_reflect_Type_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		MessageCodec obj = Object.GetObject<MessageCodec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Java reflection Type argument arrives as the IType interface.
		IType p0 = Object.GetObject<IType>(native_p0, JniHandleOwnership.DoNotTransfer);
		global::Android.OS.Bundle p2 = Object.GetObject<global::Android.OS.Bundle>(native_p1, JniHandleOwnership.DoNotTransfer);
		// The managed list is converted to a local Java list handle for the Java caller.
		return JavaList<Object>.ToLocalJniHandle(obj.ReadList(p0, p2));
	}

	[Register("readList", "(Ljava/lang/reflect/Type;Landroid/os/Bundle;)Ljava/util/List;", "GetReadList_Ljava_lang_reflect_Type_Landroid_os_Bundle_Handler")]
	protected virtual unsafe IList<Object> ReadList(IType? p0, global::Android.OS.Bundle? p1)
	{
		try
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
			ptr[0] = new JniArgumentValue((Object?)p0);
			ptr[1] = new JniArgumentValue((Object?)p1);
			JniObjectReference val = _members.InstanceMethods.InvokeVirtualObjectMethod("readList.(Ljava/lang/reflect/Type;Landroid/os/Bundle;)Ljava/util/List;", this, ptr);
			// The returned Java list is wrapped as a managed IList, which takes over the local
			// reference.
			return JavaList<Object>.FromJniHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}
	}

	private static Delegate GetWriteList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_Handler()
	{
		if (cb_writeList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_ == null)
		{
			cb_writeList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_WriteList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_));
		}
		return cb_writeList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_;
	}

	private static void n_WriteList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		MessageCodec obj = Object.GetObject<MessageCodec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		// The incoming Java list is wrapped without taking ownership, because the handle still
		// belongs to the Java caller.
		IList p2 = JavaList.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
		global::Android.OS.Bundle p3 = Object.GetObject<global::Android.OS.Bundle>(native_p2, JniHandleOwnership.DoNotTransfer);
		obj.WriteList(p0, p2, p3);
	}

	[Register("writeList", "(Ljava/lang/String;Ljava/util/List;Landroid/os/Bundle;)V", "GetWriteList_Ljava_lang_String_Ljava_util_List_Landroid_os_Bundle_Handler")]
	protected virtual unsafe void WriteList(string? p0, IList? p1, global::Android.OS.Bundle? p2)
	{
		// Both the key string and the list are turned into new local references before the call.
		// The finally block deletes them, even if the Java call throws, so repeated calls do not
		// use up the local reference table.
		IntPtr intPtr = JNIEnv.NewString(p0);
		IntPtr intPtr2 = JavaList.ToLocalJniHandle(p1);
		try
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[3];
			ptr[0] = new JniArgumentValue(intPtr);
			ptr[1] = new JniArgumentValue(intPtr2);
			ptr[2] = new JniArgumentValue((Object?)p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod("writeList.(Ljava/lang/String;Ljava/util/List;Landroid/os/Bundle;)V", this, ptr);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(intPtr);
			JNIEnv.DeleteLocalRef(intPtr2);
			// The string needs no KeepAlive, because its Java copy is the local reference deleted
			// just above.
			GC.KeepAlive(p1);
			GC.KeepAlive(p2);
		}
	}

	private static Delegate GetWriteValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_Handler()
	{
		if (cb_writeValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_ == null)
		{
			cb_writeValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_WriteValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_));
		}
		return cb_writeValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_;
	}

	private static void n_WriteValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		MessageCodec obj = Object.GetObject<MessageCodec>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The key is copied into a managed string; the Java string handle itself is left to the
		// caller.
		string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		Object p2 = Object.GetObject<Object>(native_p1, JniHandleOwnership.DoNotTransfer);
		global::Android.OS.Bundle p3 = Object.GetObject<global::Android.OS.Bundle>(native_p2, JniHandleOwnership.DoNotTransfer);
		obj.WriteValue(p0, p2, p3);
	}

	[Register("writeValue", "(Ljava/lang/String;Ljava/lang/Object;Landroid/os/Bundle;)V", "GetWriteValue_Ljava_lang_String_Ljava_lang_Object_Landroid_os_Bundle_Handler")]
	protected virtual unsafe void WriteValue(string? p0, Object? p1, global::Android.OS.Bundle? p2)
	{
		// Only the key needs a temporary local reference. The value and bundle are passed as their
		// existing peers' handles and kept alive until the Java call returns.
		IntPtr intPtr = JNIEnv.NewString(p0);
		try
		{
			JniArgumentValue* ptr = stackalloc JniArgumentValue[3];
			ptr[0] = new JniArgumentValue(intPtr);
			ptr[1] = new JniArgumentValue((Object?)p1);
			ptr[2] = new JniArgumentValue((Object?)p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod("writeValue.(Ljava/lang/String;Ljava/lang/Object;Landroid/os/Bundle;)V", this, ptr);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(intPtr);
			GC.KeepAlive(p1);
			GC.KeepAlive(p2);
		}
	}
}
