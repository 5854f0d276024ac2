/*
 * Binds a Java interface with two void methods that take a DataBuffer. Because it extends
 * IInterface, implementers must also supply AsBinder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Core.Aidl;

[Register("com/galvorio/hms/core/aidl/IAIDLInvoke", "", "Com.Galvorio.Hms.Core.Aidl.IAIDLInvokeInvoker")]
public interface IAIDLInvoke : global::Android.OS.IInterface, IJavaObject, IDisposable, IJavaPeerable
{
	/// <summary>
	/// The third argument names the handler on IAIDLInvokeInvoker that routes Java calls of
	/// asyncCall to managed implementations.
	/// </summary>
	[Register("asyncCall", "(Lcom/galvorio/hms/core/aidl/DataBuffer;Lcom/galvorio/hms/core/aidl/IAIDLCallback;)V", "GetAsyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Lcom_galvorio_hms_core_aidl_IAIDLCallback_Handler:Com.Galvorio.Hms.Core.Aidl.IAIDLInvokeInvoker, HmsBinding")]
	void AsyncCall(DataBuffer? p0, IAIDLCallback? p1);

	[Register("syncCall", "(Lcom/galvorio/hms/core/aidl/DataBuffer;)V", "GetSyncCall_Lcom_galvorio_hms_core_aidl_DataBuffer_Handler:Com.Galvorio.Hms.Core.Aidl.IAIDLInvokeInvoker, HmsBinding")]
	void SyncCall(DataBuffer? p0);
}
