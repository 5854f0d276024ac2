// Stand-in for CommunityToolkit.Maui.MediaElement: the view that the video page declares in XAML
// and the source it plays. There is no native player; the host shows the source.
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        /// <summary>Nothing to set up: the stand-in view needs no platform handler.</summary>
        public static MauiAppBuilder UseMauiCommunityToolkitMediaElement(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.Views
{
    public class MediaElement : View
    {
        public MediaSource Source { get; set; }
        public bool ShouldAutoPlay { get; set; }
        public bool ShouldShowPlaybackControls { get; set; }
        public bool ShouldKeepScreenOn { get; set; }
        public bool ShouldMute { get; set; }
        public Aspect Aspect { get; set; }
    }

    public class MediaSource
    {
        public Uri Uri { get; private init; }

        public static MediaSource FromUri(string uri) => new() { Uri = new Uri(uri) };
    }
}
