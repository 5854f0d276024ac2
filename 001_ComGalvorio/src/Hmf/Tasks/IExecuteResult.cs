using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='ExecuteResult']"
    [Register ("com/galvorio/hmf/tasks/ExecuteResult", "", "Com.Galvorio.Hmf.Tasks.IExecuteResultInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
    public interface IExecuteResult : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='ExecuteResult']/method[@name='cancel' and count(parameter)=0]"
        [Register ("cancel", "()V", "GetCancelHandler:Com.Galvorio.Hmf.Tasks.IExecuteResultInvoker, HmsBinding")]
        void Cancel ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='ExecuteResult']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='com.galvorio.hmf.tasks.Task&lt;TResult&gt;']]"
        [Register ("onComplete", "(Lcom/galvorio/hmf/tasks/Task;)V", "GetOnComplete_Lcom_galvorio_hmf_tasks_Task_Handler:Com.Galvorio.Hmf.Tasks.IExecuteResultInvoker, HmsBinding")]
        void OnComplete (global::Com.Galvorio.Hmf.Tasks.Task? p0);

    }
}
