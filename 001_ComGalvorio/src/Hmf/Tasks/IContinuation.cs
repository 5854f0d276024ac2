using System;
using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='Continuation']"
    [Register ("com/galvorio/hmf/tasks/Continuation", "", "Com.Galvorio.Hmf.Tasks.IContinuationInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TResult","TContinuationResult"})]
    public interface IContinuation : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='Continuation']/method[@name='then' and count(parameter)=1 and parameter[1][@type='com.galvorio.hmf.tasks.Task&lt;TResult&gt;']]"
        [Register ("then", "(Lcom/galvorio/hmf/tasks/Task;)Ljava/lang/Object;", "GetThen_Lcom_galvorio_hmf_tasks_Task_Handler:Com.Galvorio.Hmf.Tasks.IContinuationInvoker, HmsBinding")]
        global::Java.Lang.Object? Then (global::Com.Galvorio.Hmf.Tasks.Task? p0);

    }
}
