/*
 * Declares the C# view of the Java Token interface: a token string plus three long values, each
 * read through a getter-only property. Each getter maps to a Java method by the name and JNI
 * signature in its Register attribute, and C# does no conversion beyond marshalling.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Agconnect.Core.Service.Auth
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='Token']"
    [Register ("com/galvorio/agconnect/core/service/auth/Token", "", "Com.Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker")]
    public interface IToken : IJavaObject {

        /// <summary>
        /// JNI return type J is a 64-bit Java long, which maps directly onto C# long.
        /// </summary>
        long Expiration {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='Token']/method[@name='getExpiration' and count(parameter)=0]"
            [Register ("getExpiration", "()J", "GetGetExpirationHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, HmsBinding")]
            get;
        }

        /// <summary>
        /// Uses the same long mapping as Expiration, and the interface itself enforces no ordering
        /// between IssuedAt, NotBefore and Expiration.
        /// </summary>
        long IssuedAt {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='Token']/method[@name='getIssuedAt' and count(parameter)=0]"
            [Register ("getIssuedAt", "()J", "GetGetIssuedAtHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, HmsBinding")]
            get;
        }

        /// <summary>
        /// Read through getNotBefore, this returns a raw long like the other two timestamps.
        /// </summary>
        long NotBefore {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='Token']/method[@name='getNotBefore' and count(parameter)=0]"
            [Register ("getNotBefore", "()J", "GetGetNotBeforeHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, HmsBinding")]
            get;
        }

        /// <summary>
        /// Binds getTokenString, and the Java String result is marshalled to a C# string.
        /// </summary>
        string TokenString {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.agconnect.core.service.auth']/interface[@name='Token']/method[@name='getTokenString' and count(parameter)=0]"
            [Register ("getTokenString", "()Ljava/lang/String;", "GetGetTokenStringHandler:Com.Galvorio.Agconnect.Core.Service.Auth.ITokenInvoker, HmsBinding")]
            get;
        }

    }
}
