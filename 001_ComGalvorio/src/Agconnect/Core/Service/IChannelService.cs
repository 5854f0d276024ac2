/*
 * Binds the Java ChannelService interface as two read-only string properties, each getter mapped
 * to its Java method by a Register attribute; with no setters, these values can only be read
 * through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Agconnect.Core.Service
{
    [Register("com/galvorio/agconnect/core/service/ChannelService", "", "Com.Galvorio.Agconnect.Core.Service.IChannelServiceInvoker")]
    public interface IChannelService : IJavaObject, IDisposable, IJavaPeerable
    {
        string CurrentChannelId
        {
            [Register("getCurrentChannelId", "()Ljava/lang/String;", "GetGetCurrentChannelIdHandler:Com.Galvorio.Agconnect.Core.Service.IChannelServiceInvoker, HmsBinding")]
            get;
        }

        string CurrentChannelName
        {
            [Register("getCurrentChannelName", "()Ljava/lang/String;", "GetGetCurrentChannelNameHandler:Com.Galvorio.Agconnect.Core.Service.IChannelServiceInvoker, HmsBinding")]
            get;
        }

    }
}
