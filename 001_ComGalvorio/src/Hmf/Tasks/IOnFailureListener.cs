using System;
using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnFailureListener']"
    [Register ("com/galvorio/hmf/tasks/OnFailureListener", "", "Com.Galvorio.Hmf.Tasks.IOnFailureListenerInvoker")]
    public interface IOnFailureListener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnFailureListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
        [Register ("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Galvorio.Hmf.Tasks.IOnFailureListenerInvoker, HmsBinding")]
        void OnFailure (global::Java.Lang.Exception? p0);

    }
}
