/*
 * Declares the C# view of the Java CredentialsProvider interface. It offers only token retrieval,
 * with the same two getTokens shapes as IAuthProvider but no user id or listener members.
 */
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='CredentialsProvider']"
    [Register ("com/galvorio/agconnect/core/service/auth/CredentialsProvider", "", "Com.Galvorio.Agconnect.Core.Service.Auth.ICredentialsProviderInvoker")]
    public interface ICredentialsProvider : IJavaObject {

        /// <summary>
        /// Binds getTokens() as a read-only property. The getTokens(Z) overload appears below as
        /// GetTokens(bool), and both return a non-generic Task whose result arrives untyped.
        /// </summary>
        Com.Galvorio.Hmf.Tasks.Task Tokens {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='CredentialsProvider']/method[@name='getTokens' and count(parameter)=0]"
            [Register ("getTokens", "()Lcom/galvorio/hmf/tasks/Task;", "GetGetTokensHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ICredentialsProviderInvoker, HmsBinding")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='CredentialsProvider']/method[@name='getTokens' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ICredentialsProviderInvoker, HmsBinding")]
        Com.Galvorio.Hmf.Tasks.Task GetTokens (bool p0);

    }
}
