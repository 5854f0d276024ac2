/*
 * Starts playback by building a VideoPlayer for the URL and pushing it modally onto the main page.
 */
namespace Masa.Blazor.Maui.Plugin.Video;

public static class VideoPlayerService
{
    public static void Play(string url)
    {
        var page = new VideoPlayer(url);
        Application.Current!.MainPage!.Navigation.PushModalAsync(page);
    }
}
