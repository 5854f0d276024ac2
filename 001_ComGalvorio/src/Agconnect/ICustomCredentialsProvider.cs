/*
 * Binds the Java CustomCredentialsProvider interface, whose single GetTokens method takes a
 * boolean and returns the non-generic Task binding; unlike ICustomAuthProvider, it has no Uid
 * property.
 */
using System;
using Android.Runtime;
using Com.Galvorio.Agconnect;
using Com.Galvorio.Hmf.Tasks;
using Java.Interop;

namespace Com.Galvorio.Agconnect
{
    [Register("com/galvorio/agconnect/CustomCredentialsProvider", "", "Com.Galvorio.Agconnect.ICustomCredentialsProviderInvoker")]
    public interface ICustomCredentialsProvider : IJavaObject, IDisposable, IJavaPeerable
    {

        [Register("getTokens", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetTokens_ZHandler:Com.Galvorio.Agconnect.ICustomCredentialsProviderInvoker, HmsBinding")]
        Task GetTokens(bool p0);
    }
}
