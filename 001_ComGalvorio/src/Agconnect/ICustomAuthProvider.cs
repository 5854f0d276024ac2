/*
 * Binds the Java CustomAuthProvider interface as a read-only Uid string plus a GetTokens call that
 * takes a boolean and returns the non-generic Task binding.
 */
using System;
using Android.Runtime;
using Com.Galvorio.Agconnect;
using Com.Galvorio.Hmf.Tasks;
using Java.Interop;

namespace Com.Galvorio.Agconnect
{
    [Register("com/galvorio/agconnect/CustomAuthProvider", "", "Com.Galvorio.Agconnect.ICustomAuthProviderInvoker")]
    public interface ICustomAuthProvider : IJavaObject, IDisposable, IJavaPeerable
    {
        string Uid
        {
            [Register("getUid", "()Ljava/lang/String;", "GetGetUidHandler:Com.Galvorio.Agconnect.ICustomAuthProviderInvoker, HmsBinding")]
            get;
        }


        /// <summary>
        /// Has the same Java name and signature as GetTokens in ICustomCredentialsProvider, but is
        /// bound through this interface's own invoker.
        /// </summary>
        [Register("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Com.Galvorio.Agconnect.ICustomAuthProviderInvoker, HmsBinding")]
        Task GetTokens(bool p0);
    }
}
