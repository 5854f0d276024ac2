using Android.Runtime;

namespace Com.Galvorio.Hms.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.api']/interface[@name='CheckUpdatelistener']"
    [Register ("com/galvorio/hms/api/CheckUpdatelistener", "", "Com.Galvorio.Hms.Api.ICheckUpdatelistenerInvoker")]
    public interface ICheckUpdatelistener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.api']/interface[@name='CheckUpdatelistener']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("onResult", "(I)V", "GetOnResult_IHandler:Com.Galvorio.Hms.Api.ICheckUpdatelistenerInvoker, HmsBinding")]
        void OnResult (int p0);

    }
}
