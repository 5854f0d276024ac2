/*
 * Declares the C# face of the Java interface
 * com/galvorio/agconnect/core/service/auth/AuthProvider, so .NET for Android code can call a Java
 * implementation through the Register mappings. Callers read a user id, request tokens as a Task,
 * and attach or detach IOnTokenListener objects, whose OnChanged receives an ITokenSnapshot. The
 * two token members share the Java name getTokens and differ only in JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='AuthProvider']"
    [Register ("com/galvorio/agconnect/core/service/auth/AuthProvider", "", "Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker")]
    public interface IAuthProvider : IJavaObject {

        /// <summary>
        /// Binds the no-argument getTokens(). The overload getTokens(Z) appears below as
        /// GetTokens(bool), so C# shows the pair as a property and a method. Both return the
        /// non-generic Task, so the result type is not carried in C#, and success listeners such as
        /// IOnSuccessListener receive the result as Java.Lang.Object.
        /// </summary>
        Com.Galvorio.Hmf.Tasks.Task Tokens {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='AuthProvider']/method[@name='getTokens' and count(parameter)=0]"
            [Register ("getTokens", "()Lcom/galvorio/hmf/tasks/Task;", "GetGetTokensHandler:Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, HmsBinding")]
            get;
        }

        /// <summary>
        /// Binds getUid with JNI signature ()Ljava/lang/String;, so the Java String return is
        /// marshalled to a C# string.
        /// </summary>
        string Uid {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='AuthProvider']/method[@name='getUid' and count(parameter)=0]"
            [Register ("getUid", "()Ljava/lang/String;", "GetGetUidHandler:Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, HmsBinding")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='AuthProvider']/method[@name='addTokenListener' and count(parameter)=1 and parameter[1][@type='com.galvorio.agconnect.core.service.auth.OnTokenListener']]"
        [Register ("addTokenListener", "(Lcom/galvorio/agconnect/core/service/auth/OnTokenListener;)V", "GetAddTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_Handler:Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, HmsBinding")]
        void AddTokenListener (Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='AuthProvider']/method[@name='getTokens' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, HmsBinding")]
        Com.Galvorio.Hmf.Tasks.Task GetTokens (bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='AuthProvider']/method[@name='removeTokenListener' and count(parameter)=1 and parameter[1][@type='com.galvorio.agconnect.core.service.auth.OnTokenListener']]"
        [Register ("removeTokenListener", "(Lcom/galvorio/agconnect/core/service/auth/OnTokenListener;)V", "GetRemoveTokenListener_Lcom_galvorio_agconnect_core_service_auth_OnTokenListener_Handler:Com.Galvorio.Agconnect.Core.Service.Auth.IAuthProviderInvoker, HmsBinding")]
        void RemoveTokenListener (Com.Galvorio.Agconnect.Core.Service.Auth.IOnTokenListener p0);

    }
}
