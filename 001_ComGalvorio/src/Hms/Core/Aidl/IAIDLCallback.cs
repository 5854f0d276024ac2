/*
 * A Java callback interface with no members. Java objects without a managed peer are wrapped by
 * the invoker that Register names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Core.Aidl;

[Register("com/galvorio/hms/core/aidl/IAIDLCallback", "", "Com.Galvorio.Hms.Core.Aidl.IAIDLCallbackInvoker")]
public interface IAIDLCallback : IJavaObject, IDisposable, IJavaPeerable
{
}
