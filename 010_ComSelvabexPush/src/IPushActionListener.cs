using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push']/interface[@name='IPushActionListener']"
	[Register ("com/selvabex/push/IPushActionListener", "", "Com.Selvabex.Push.IPushActionListenerInvoker")]
	public interface IPushActionListener : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/interface[@name='IPushActionListener']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onStateChanged", "(I)V", "GetOnStateChanged_IHandler:Com.Selvabex.Push.IPushActionListenerInvoker, PriroRio")]
		void OnStateChanged (int p0);
	}
}
