using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnCompleteListener']"
    [Register ("com/galvorio/hmf/tasks/OnCompleteListener", "", "Com.Galvorio.Hmf.Tasks.IOnCompleteListenerInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TResult"})]
    public interface IOnCompleteListener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnCompleteListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='com.galvorio.hmf.tasks.Task&lt;TResult&gt;']]"
        [Register ("onComplete", "(Lcom/galvorio/hmf/tasks/Task;)V", "GetOnComplete_Lcom_galvorio_hmf_tasks_Task_Handler:Com.Galvorio.Hmf.Tasks.IOnCompleteListenerInvoker, HmsBinding")]
        void OnComplete (global::Com.Galvorio.Hmf.Tasks.Task? p0);

    }
}
