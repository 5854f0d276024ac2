using System;
using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='SuccessContinuation']"
    [Register ("com/galvorio/hmf/tasks/SuccessContinuation", "", "Com.Galvorio.Hmf.Tasks.ISuccessContinuationInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TResult","TContinuationResult"})]
    public interface ISuccessContinuation : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='SuccessContinuation']/method[@name='then' and count(parameter)=1 and parameter[1][@type='TResult']]"
        [Register ("then", "(Ljava/lang/Object;)Lcom/galvorio/hmf/tasks/Task;", "GetThen_Ljava_lang_Object_Handler:Com.Galvorio.Hmf.Tasks.ISuccessContinuationInvoker, HmsBinding")]
        global::Com.Galvorio.Hmf.Tasks.Task? Then (global::Java.Lang.Object? p0);

    }
}
