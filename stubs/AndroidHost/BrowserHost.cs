// Stand-in for the Android web view that shows MainPage's BlazorWebView: Kestrel on 127.0.0.1
// serves the host page and the static assets to a browser, and the messages of blazor.webview.js
// (window.external.sendMessage / receiveMessage) go over a WebSocket to the real WebViewManager.
using System.Threading.Channels;
using System.Net.WebSockets;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebView;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.FileProviders;
using Microsoft.Maui.Dispatching;

namespace AndroidHost;

public static class BrowserHost
{
    /// <summary>Serves the web view; the returned app's Urls hold the address to open.</summary>
    public static async Task<WebApplication> StartAsync(BlazorWebView view, PhoneOptions options)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            ApplicationName = typeof(BrowserHost).Assembly.GetName().Name,
            ContentRootPath = AppContext.BaseDirectory,
        });
        builder.WebHost.UseStaticWebAssets();
        builder.WebHost.UseUrls($"http://127.0.0.1:{options.Port}");
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();
        app.UseWebSockets();
        BrowserWebViewManager manager = null;
        app.Run(context => manager.HandleAsync(context));
        await app.StartAsync();

        var services = IPlatformApplication.Current.Services;
        var contentRoot = Path.GetDirectoryName(view.HostPage);
        manager = new BrowserWebViewManager(services, new BlazorMainThreadDispatcher(Phone.Dispatcher), new Uri(app.Urls.First() + "/"),
            app.Environment.WebRootFileProvider, Path.GetRelativePath(contentRoot, view.HostPage));
        await Phone.Dispatcher.DispatchAsync(async () =>
        {
            foreach (var root in view.RootComponents)
            {
                await manager.AddRootComponentAsync(root.ComponentType, root.Selector, ParameterView.Empty);
            }
            manager.Navigate("/");
        });
        return app;
    }

    private sealed class BrowserWebViewManager(IServiceProvider provider, Microsoft.AspNetCore.Components.Dispatcher dispatcher, Uri appBaseUri, IFileProvider fileProvider, string hostPage)
        : WebViewManager(provider, dispatcher, appBaseUri, fileProvider, new JSComponentConfigurationStore(), hostPage)
    {
        private Channel<string> _outgoing = Channel.CreateUnbounded<string>();

        public async Task HandleAsync(HttpContext context)
        {
            switch (context.Request.Path.Value)
            {
                case "/_host/ipc" when context.WebSockets.IsWebSocketRequest:
                    await ServeIpcAsync(await context.WebSockets.AcceptWebSocketAsync());
                    return;
                case "/_host/native" when context.WebSockets.IsWebSocketRequest:
                    await NativeOverlay.ConnectAsync(await context.WebSockets.AcceptWebSocketAsync());
                    return;
            }
            var uri = new Uri(appBaseUri, context.Request.Path + context.Request.QueryString).ToString();
            if (!TryGetResponseContent(uri, true, out var status, out _, out var content, out var headers))
            {
                context.Response.StatusCode = status;
                return;
            }
            context.Response.StatusCode = status;
            foreach (var (name, value) in headers)
            {
                context.Response.Headers[name] = value;
            }
            await using (content)
            {
                if (context.Response.ContentType?.StartsWith("text/html") == true)
                {
                    // The web view's side of the messages, as Android's BlazorWebView injects it.
                    var page = await new StreamReader(content).ReadToEndAsync();
                    context.Response.Headers.ContentLength = null;
                    await context.Response.WriteAsync(page.Replace("</head>", "<script src=\"_host/host.js\"></script></head>"));
                }
                else
                {
                    await content.CopyToAsync(context.Response.Body);
                }
            }
        }

        /// <summary>The page that connects last is the one that the web view shows.</summary>
        private async Task ServeIpcAsync(WebSocket socket)
        {
            var outgoing = _outgoing = Channel.CreateUnbounded<string>();
            var sending = Task.Run(async () =>
            {
                await foreach (var message in outgoing.Reader.ReadAllAsync())
                {
                    await socket.SendAsync(Encoding.UTF8.GetBytes(message), WebSocketMessageType.Text, true, CancellationToken.None);
                }
            });
            await foreach (var message in NativeOverlay.ReceiveAsync(socket))
            {
                MessageReceived(appBaseUri, message);
            }
            outgoing.Writer.TryComplete();
            await sending.ContinueWith(_ => { });
        }

        protected override void SendMessage(string message)
        {
            // An exception that the app's components throw goes to the web view; the phone's log shows it too.
            if (message.StartsWith("__bwv:[\"NotifyUnhandledException\""))
            {
                var exception = System.Text.Json.JsonSerializer.Deserialize<string[]>(message["__bwv:".Length..]);
                Console.Error.WriteLine($"Unhandled exception: {exception[1]}\n{exception[2]}");
            }
            _outgoing.Writer.TryWrite(message);
        }

        /// <summary>The app asks the web view to load another address: the browser goes there.</summary>
        protected override void NavigateCore(Uri absoluteUri) => NativeOverlay.Navigate(absoluteUri.ToString());
    }
}
