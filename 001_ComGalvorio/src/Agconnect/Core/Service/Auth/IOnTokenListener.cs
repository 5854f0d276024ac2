using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='OnTokenListener']"
    [Register ("com/galvorio/agconnect/core/service/auth/OnTokenListener", "", "Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListenerInvoker")]
    public interface IOnTokenListener : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='OnTokenListener']/method[@name='onChanged' and count(parameter)=1 and parameter[1][@type='com.galvorio.agconnect.core.service.auth.TokenSnapshot']]"
        [Register ("onChanged", "(Lcom/galvorio/agconnect/core/service/auth/TokenSnapshot;)V", "GetOnChanged_Lcom_galvorio_agconnect_core_service_auth_TokenSnapshot_Handler:Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListenerInvoker, HmsBinding")]
        void OnChanged (Com.Galvorio.Agconnect.Core.Service.Auth.ITokenSnapshot p0);

    }
}
