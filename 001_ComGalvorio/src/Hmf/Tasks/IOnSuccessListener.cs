using System;
using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnSuccessListener']"
    [Register ("com/galvorio/hmf/tasks/OnSuccessListener", "", "Com.Galvorio.Hmf.Tasks.IOnSuccessListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
    public interface IOnSuccessListener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnSuccessListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='TResult']]"
        [Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Galvorio.Hmf.Tasks.IOnSuccessListenerInvoker, HmsBinding")]
        void OnSuccess (global::Java.Lang.Object? p0);

    }
}
