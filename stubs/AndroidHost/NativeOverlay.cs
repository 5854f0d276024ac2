// Stand-in for Android's renderer of the native MAUI pages that the app pushes over its web view
// (popups, the barcode reader, the video player): the browser shows the top page as a plain overlay,
// its labels and images as text, its buttons and tap targets as buttons that raise the MAUI event on
// the main thread, a camera as a field for the code that it sees, a video as a video element. The
// same channel opens what the launcher opens and lets the person pick files.
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Text.Json;
using BarcodeScanner.Mobile;
using CommunityToolkit.Maui.Views;
using RGPopup.Maui.Services;

namespace AndroidHost;

public static class NativeOverlay
{
    private static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic);
    private static readonly ConcurrentDictionary<WebSocket, SemaphoreSlim> Browsers = new();
    private static readonly ConcurrentDictionary<int, TaskCompletionSource<List<string>>> Picks = new();
    private static Dictionary<int, Action<string>> _actions = new();
    private static int _nextId;
    private static object _shown = new { page = (object)null };

    public static void Open(string url)
    {
        Console.WriteLine($"Opens {url}");
        Send(new { open = url });
    }

    public static void Navigate(string url) => Send(new { navigate = url });

    /// <summary>The paths of the files that the person picks, saved in the app's cache; none when they cancel.</summary>
    public static Task<List<string>> PickFilesAsync(string accept, bool multiple)
    {
        var id = Interlocked.Increment(ref _nextId);
        var picked = Picks[id] = new TaskCompletionSource<List<string>>(TaskCreationOptions.RunContinuationsAsynchronously);
        Send(new { pick = id, accept, multiple });
        return picked.Task;
    }

    /// <summary>Shows the top native page again: a popup above the modal pages, as Android draws them.</summary>
    public static void Refresh() => Phone.Dispatcher.Dispatch(() =>
    {
        var page = (Page)PopupNavigation.Instance.PopupStack.LastOrDefault() ?? Application.Current?.MainPage?.Navigation.ModalStack.LastOrDefault();
        var actions = new Dictionary<int, Action<string>>();
        _shown = new { page = page == null ? null : Describe(page, actions).ToList() };
        _actions = actions;
        Send(_shown);
    });

    public static async Task ConnectAsync(WebSocket socket)
    {
        Browsers[socket] = new SemaphoreSlim(1);
        await SendAsync(socket, _shown);
        await foreach (var message in ReceiveAsync(socket))
        {
            var root = JsonDocument.Parse(message).RootElement;
            if (root.TryGetProperty("click", out var click) && _actions.TryGetValue(click.GetInt32(), out var action))
            {
                var text = root.TryGetProperty("text", out var value) ? value.GetString() : null;
                Phone.Dispatcher.Dispatch(() => action(text));
                Refresh();
            }
            else if (root.TryGetProperty("picked", out var pick) && Picks.TryRemove(pick.GetInt32(), out var picked))
            {
                picked.SetResult(root.GetProperty("files").EnumerateArray().Select(Save).ToList());
            }
        }
        Browsers.TryRemove(socket, out _);
    }

    /// <summary>Reads each text message of the socket until it closes.</summary>
    public static async IAsyncEnumerable<string> ReceiveAsync(WebSocket socket)
    {
        var buffer = new byte[16384];
        var message = new MemoryStream();
        while (socket.State == WebSocketState.Open)
        {
            WebSocketReceiveResult received;
            try
            {
                received = await socket.ReceiveAsync(buffer, CancellationToken.None);
            }
            catch (WebSocketException)
            {
                yield break;
            }
            if (received.MessageType == WebSocketMessageType.Close)
            {
                yield break;
            }
            message.Write(buffer, 0, received.Count);
            if (received.EndOfMessage)
            {
                yield return Encoding.UTF8.GetString(message.ToArray());
                message.SetLength(0);
            }
        }
    }

    private static string Save(JsonElement file)
    {
        var folder = Directory.CreateDirectory(Path.Combine(Microsoft.Maui.Storage.FileSystem.CacheDirectory, "picked", Guid.NewGuid().ToString("N")));
        var path = Path.Combine(folder.FullName, Path.GetFileName(file.GetProperty("name").GetString()));
        File.WriteAllBytes(path, Convert.FromBase64String(file.GetProperty("data").GetString()));
        return path;
    }

    /// <summary>
    /// Only visible labels and their spans, buttons, images from files (as the file name), camera
    /// views and media elements reach the browser. Other elements show only through their children,
    /// unlike Android, which draws every visible control.
    /// </summary>
    private static IEnumerable<object> Describe(Element element, Dictionary<int, Action<string>> actions)
    {
        if (element is VisualElement { IsVisible: false })
        {
            yield break;
        }
        object Act(string kind, string text, Action<string> action)
        {
            var id = Interlocked.Increment(ref _nextId);
            actions[id] = action;
            return new { kind, text, id };
        }
        switch (element)
        {
            case Label { FormattedText: { } formatted } label:
                foreach (var span in formatted.Spans.Where(s => !string.IsNullOrEmpty(s.Text)))
                {
                    var spanTap = span.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                    yield return spanTap == null ? new { kind = "text", text = span.Text } : Act("tap", span.Text, _ => SendTapped.Invoke(spanTap, [label, null]));
                }
                yield break;
            case Label label:
                yield return new { kind = "text", text = label.Text };
                yield break;
            case Button button:
                yield return Act("button", button.Text, _ => button.SendClicked());
                yield break;
            case Image { Source: FileImageSource source }:
                yield return new { kind = "text", text = $"[{source.File}]" };
                yield break;
            case CameraView camera:
                // The browser sends the code typed into its field, where the real camera view
                // reads codes from the camera's frames.
                yield return Act("camera", null, code => camera.Detected(code));
                yield break;
            case MediaElement media:
                yield return new { kind = "video", text = media.Source?.Uri?.ToString() };
                yield break;
        }
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
        {
            foreach (var item in Describe(child, actions))
            {
                yield return item;
            }
        }
    }

    private static void Send(object message)
    {
        foreach (var socket in Browsers.Keys)
        {
            _ = SendAsync(socket, message);
        }
    }

    private static async Task SendAsync(WebSocket socket, object message)
    {
        if (!Browsers.TryGetValue(socket, out var gate))
        {
            return;
        }
        await gate.WaitAsync();
        try
        {
            await socket.SendAsync(JsonSerializer.SerializeToUtf8Bytes(message), WebSocketMessageType.Text, true, CancellationToken.None);
        }
        catch (WebSocketException)
        {
            Browsers.TryRemove(socket, out _);
        }
        finally
        {
            gate.Release();
        }
    }
}
