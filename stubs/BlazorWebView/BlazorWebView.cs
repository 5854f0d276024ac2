// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: the view that MainPage declares and
// its root components. There is no native web view; the host serves it to a browser through the
// real WebViewManager of Microsoft.AspNetCore.Components.WebView.
using System.Collections.ObjectModel;
using Microsoft.AspNetCore.Components.WebView.Maui;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui", "Microsoft.AspNetCore.Components.WebView.Maui")]

namespace Microsoft.AspNetCore.Components.WebView.Maui
{
    public class BlazorWebView : View
    {
        /// <summary>Path of the host page, relative to the app's content root.</summary>
        public string HostPage { get; set; }

        public ObservableCollection<RootComponent> RootComponents { get; } = new();
    }

    public class RootComponent
    {
        public string Selector { get; set; }
        public Type ComponentType { get; set; }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class BlazorWebViewServiceCollectionExtensions
    {
        public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services) => services.AddBlazorWebView();
    }
}
