// Stand-in for Microsoft.Maui.Controls.Compatibility: the app uses no Xamarin.Forms renderers.
namespace Microsoft.Maui.Controls.Compatibility.Hosting;

public static class AppHostBuilderExtensions
{
    public static MauiAppBuilder UseMauiCompatibility(this MauiAppBuilder builder) => builder;
}
