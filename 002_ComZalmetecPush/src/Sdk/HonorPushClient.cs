/*
 * Adds a static property that reads the Java class's static field a on each access and returns its
 * object wrapped, or null.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zalmetec.Push.Sdk;

public partial class HonorPushClient
{
	[Register("a")]
	public static HonorPushClient? A => Java.Lang.Object.GetObject<HonorPushClient?>(_members.StaticFields.GetObjectValue("a.Lcom/zalmetec/push/sdk/HonorPushClient;").Handle, JniHandleOwnership.TransferLocalRef);
}
