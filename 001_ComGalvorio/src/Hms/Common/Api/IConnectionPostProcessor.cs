using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Common.Api
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.common.api']/interface[@name='ConnectionPostProcessor']"
    [Register ("com/galvorio/hms/common/api/ConnectionPostProcessor", "", "Com.Galvorio.Hms.Common.Api.IConnectionPostProcessorInvoker")]
    public interface IConnectionPostProcessor : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.common.api']/interface[@name='ConnectionPostProcessor']/method[@name='run' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='java.lang.ref.WeakReference']]"
        [Register ("run", "(Lcom/galvorio/hms/api/GalvorioApiClient;Ljava/lang/ref/WeakReference;)V", "GetRun_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_ref_WeakReference_Handler:Com.Galvorio.Hms.Common.Api.IConnectionPostProcessorInvoker, HmsBinding")]
        void Run (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Java.Lang.Ref.WeakReference p1);

    }
}
