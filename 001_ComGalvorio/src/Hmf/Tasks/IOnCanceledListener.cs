using Android.Runtime;

namespace Com.Galvorio.Hmf.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnCanceledListener']"
    [Register ("com/galvorio/hmf/tasks/OnCanceledListener", "", "Com.Galvorio.Hmf.Tasks.IOnCanceledListenerInvoker")]
    public interface IOnCanceledListener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hmf.tasks']/interface[@name='OnCanceledListener']/method[@name='onCanceled' and count(parameter)=0]"
        [Register ("onCanceled", "()V", "GetOnCanceledHandler:Com.Galvorio.Hmf.Tasks.IOnCanceledListenerInvoker, HmsBinding")]
        void OnCanceled ();

    }
}
