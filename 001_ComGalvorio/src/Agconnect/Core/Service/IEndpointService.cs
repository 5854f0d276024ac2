/*
 * Binds the Java EndpointService interface; its one method takes a boolean and returns the
 * non-generic Task binding, so the C# signature carries no result type.
 */
using System;
using Android.Runtime;
using Com.Galvorio.Hmf.Tasks;
using Java.Interop;

namespace Com.Galvorio.Agconnect.Core.Service
{
    [Register("com/galvorio/agconnect/core/service/EndpointService", "", "Com.Galvorio.Agconnect.Core.Service.IEndpointServiceInvoker")]
    public interface IEndpointService : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("getEndpointDomain", "(Z)Lcom/galvorio/hmf/tasks/Task;", "GetGetEndpointDomain_ZHandler:Com.Galvorio.Agconnect.Core.Service.IEndpointServiceInvoker, HmsBinding")]
        Task GetEndpointDomain(bool p0);
    }
}
