using Android.Content;
using Android.Runtime;

namespace Com.Galvorio.Hms.Common
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.common']/interface[@name='GalvorioApiInterface']"
    [Register ("com/galvorio/hms/common/GalvorioApiInterface", "", "Com.Galvorio.Hms.Common.IGalvorioApiInterfaceInvoker")]
    public interface IGalvorioApiInterface : IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.common']/interface[@name='GalvorioApiInterface']/method[@name='setHostContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("setHostContext", "(Landroid/content/Context;)V", "GetSetHostContext_Landroid_content_Context_Handler:Com.Galvorio.Hms.Common.IGalvorioApiInterfaceInvoker, HmsBinding")]
        void SetHostContext (Context p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.common']/interface[@name='GalvorioApiInterface']/method[@name='setInnerHms' and count(parameter)=0]"
        [Register ("setInnerHms", "()V", "GetSetInnerHmsHandler:Com.Galvorio.Hms.Common.IGalvorioApiInterfaceInvoker, HmsBinding")]
        void SetInnerHms ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.common']/interface[@name='GalvorioApiInterface']/method[@name='setSubAppId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setSubAppId", "(Ljava/lang/String;)V", "GetSetSubAppId_Ljava_lang_String_Handler:Com.Galvorio.Hms.Common.IGalvorioApiInterfaceInvoker, HmsBinding")]
        void SetSubAppId (string p0);
    }
}
