/*
 * Declares a JNI binding of the Java ServiceRegistrar interface, whose two members each take an
 * Android Context: one returns a list of Service1 entries and the other returns nothing.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Com.Galvorio.Agconnect.Core;
using Java.Interop;

namespace Com.Galvorio.Agconnect.Core
{
    [Register("com/galvorio/agconnect/core/ServiceRegistrar", "", "Com.Galvorio.Agconnect.Core.IServiceRegistrarInvoker")]
    public interface IServiceRegistrar : IJavaObject, IDisposable, IJavaPeerable
    {

        /// <summary>
        /// The signature string must match the Java method exactly, and the Java List result is
        /// exposed as IList&lt;Service1&gt;.
        /// </summary>
        [Register("getServices", "(Landroid/content/Context;)Ljava/util/List;", "GetGetServices_Landroid_content_Context_Handler:Com.Galvorio.Agconnect.Core.IServiceRegistrarInvoker, HmsBinding")]
        System.Collections.Generic.IList<Service1> GetServices(Android.Content.Context p0);


        [Register("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler:Com.Galvorio.Agconnect.Core.IServiceRegistrarInvoker, HmsBinding")]
        void Initialize(Android.Content.Context p0);
    }
}
