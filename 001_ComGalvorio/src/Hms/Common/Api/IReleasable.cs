using Android.Runtime;

namespace Com.Galvorio.Hms.Common.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.common.api']/interface[@name='Releasable']"
    [Register ("com/galvorio/hms/common/api/Releasable", "", "Com.Galvorio.Hms.Common.Api.IReleasableInvoker")]
    public interface IReleasable : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.common.api']/interface[@name='Releasable']/method[@name='release' and count(parameter)=0]"
        [Register ("release", "()V", "GetReleaseHandler:Com.Galvorio.Hms.Common.Api.IReleasableInvoker, HmsBinding")]
        void Release ();

    }
}
