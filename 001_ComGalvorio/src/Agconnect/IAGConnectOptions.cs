/*
 * Binds the Java AGConnectOptions interface, which supplies the Context, an identifier, the
 * package name and a route policy, plus typed lookups of bool, int and string values by a string
 * key. Each lookup comes in two overloads that bind to separate Java methods, told apart only by
 * their JNI signatures.
 */
using System;
using Android.Runtime;
using Com.Galvorio.Agconnect;
using Com.Galvorio.Hmf.Tasks;
using Java.Interop;

namespace Com.Galvorio.Agconnect
{
    [Register("com/galvorio/agconnect/AGConnectOptions", "", "Com.Galvorio.Agconnect.IAGConnectOptionsInvoker")]
    public interface IAGConnectOptions : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// These getter-only properties hold no stored value, so every read is a call into Java.
        /// </summary>
        Android.Content.Context Context
        {
            [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
            get;
        }

        string Identifier
        {
            [Register("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
            get;
        }

        string PackageName
        {
            [Register("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
            get;
        }

        AGCRoutePolicy RoutePolicy
        {
            [Register("getRoutePolicy", "()Lcom/galvorio/agconnect/AGCRoutePolicy;", "GetGetRoutePolicyHandler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
            get;
        }


        /// <summary>
        /// This overload and the next share the Java name getBoolean, and the runtime tells them
        /// apart by signature, (Ljava/lang/String;)Z versus (Ljava/lang/String;Z)Z, so each one
        /// needs its own distinct handler name.
        /// </summary>
        [Register("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
        bool GetBoolean(string p0);


        [Register("getBoolean", "(Ljava/lang/String;Z)Z", "GetGetBoolean_Ljava_lang_String_ZHandler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
        bool GetBoolean(string p0, bool p1);


        [Register("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
        int GetInt(string p0);


        [Register("getInt", "(Ljava/lang/String;I)I", "GetGetInt_Ljava_lang_String_IHandler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
        int GetInt(string p0, int p1);


        [Register("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
        string GetString(string p0);


        [Register("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvorio.Agconnect.IAGConnectOptionsInvoker, HmsBinding")]
        string GetString(string p0, string p1);
    }
}
