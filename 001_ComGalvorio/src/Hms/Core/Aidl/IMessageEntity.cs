/*
 * Binding of a Java interface with no members. Java instances without a peer are wrapped by
 * IMessageEntityInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Core.Aidl;

[Register("com/galvorio/hms/core/aidl/IMessageEntity", "", "Com.Galvorio.Hms.Core.Aidl.IMessageEntityInvoker")]
public interface IMessageEntity : IJavaObject, IDisposable, IJavaPeerable
{
}
