using Android.Runtime;

namespace Com.Galvorio.Hms.Common.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.common.api']/interface[@name='GalvorioApiCallable']"
    [Register ("com/galvorio/hms/common/api/GalvorioApiCallable", "", "Com.Galvorio.Hms.Common.Api.IGalvorioApiCallableInvoker")]
    public interface IGalvorioApiCallable : IJavaObject {

        /// <summary>
        /// The property and its type share the name GalvorioApi, which C# allows. The getter binds
        /// getGalvorioApi, which returns com/galvorio/hms/common/GalvorioApi.
        /// </summary>
        GalvorioApi GalvorioApi {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.common.api']/interface[@name='GalvorioApiCallable']/method[@name='getGalvorioApi' and count(parameter)=0]"
            [Register ("getGalvorioApi", "()Lcom/galvorio/hms/common/GalvorioApi;", "GetGetGalvorioApiHandler:Com.Galvorio.Hms.Common.Api.IGalvorioApiCallableInvoker, HmsBinding")]
            get;
        }

    }
}
