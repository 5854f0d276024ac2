/*
 * Plays a video from a URL by handing it to the Masa.Blazor MAUI video plugin's player.
 */
using Android.Net;
using Web.Rcl.Service;

namespace MauiAppAgent.PlatformsAndroid;

public class VideoPlayerService : IVideoPlayerService
{
    public void Play(string url)
    {
        Masa.Blazor.Maui.Plugin.Video.VideoPlayerService.Play(url);
    }
}
