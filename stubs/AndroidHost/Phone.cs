// Stand-in for Android starting the app: the main thread, the Essentials, the network that routes
// the app's hosts, the system's answers to the activities that the app starts, then MainApplication
// and MainActivity, as Android creates them.
using System.Diagnostics;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;
using Masa.Blazor.Maui.Plugin.Bluetooth;
using MauiAppAgent.PlatformsAndroid;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Intent = Android.Content.Intent;

namespace AndroidHost;

/// <summary>The command line: --port N, --backend URL, --test-mode on|off, --data FOLDER, --bluetooth on|off, --purifiers NAMES.</summary>
public sealed class PhoneOptions
{
    public int Port { get; set; } = 5100;

    /// <summary>Where the app's requests to its own hosts go; none leaves them as they are.</summary>
    public Uri Backend { get; set; }

    /// <summary>On writes the Preferences key that selects the test hosts, off removes it, none leaves it.</summary>
    public bool? TestMode { get; set; }

    public string DataFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MauiAppAgent.AndroidHost");

    public bool Bluetooth { get; set; } = true;

    /// <summary>The purifiers in Bluetooth range by name; one named NAME:silent answers nothing.</summary>
    public string[] Purifiers { get; set; } = [];

    public static PhoneOptions Parse(string[] args)
    {
        var options = new PhoneOptions();
        for (var i = 0; i + 1 < args.Length; i += 2)
        {
            var value = args[i + 1];
            switch (args[i])
            {
                case "--port": options.Port = int.Parse(value); break;
                case "--backend": options.Backend = new Uri(value); break;
                case "--test-mode": options.TestMode = value == "on"; break;
                case "--data": options.DataFolder = Path.GetFullPath(value); break;
                case "--bluetooth": options.Bluetooth = value == "on"; break;
                case "--purifiers": options.Purifiers = value.Split(',', StringSplitOptions.RemoveEmptyEntries); break;
                default: throw new ArgumentException($"Unknown option {args[i]}; the options are --port, --backend, --test-mode, --data, --bluetooth and --purifiers.");
            }
        }
        return options;
    }
}

public static class Phone
{
    public static MainThreadDispatcher Dispatcher { get; private set; }

    /// <summary>Prepares the phone and starts the app on it; returns the web view that MainPage shows.</summary>
    public static BlazorWebView Start(PhoneOptions options)
    {
        Dispatcher = new MainThreadDispatcher();
        DispatcherProvider.SetCurrent(Dispatcher);
        SetInternal(typeof(MainThread), "SetCustomImplementation", (Func<bool>)(() => !Dispatcher.IsDispatchRequired), (Action<Action>)(action => Dispatcher.Dispatch(action)));

        var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Root;
        XNamespace android = "http://schemas.android.com/apk/res/android";
        var package = (string)manifest.Attribute("package");
        Directory.CreateDirectory(options.DataFolder);
        SetInternal(typeof(Preferences), "SetDefault", new FilePreferences(Path.Combine(options.DataFolder, "preferences.json")));
        SetInternal(typeof(FileSystem), "SetCurrent", new DataFolderFileSystem(options.DataFolder));
        SetInternal(typeof(AppInfo), "SetCurrent", new ManifestAppInfo(package, (string)manifest.Element("application").Attribute(android + "label"),
            (string)manifest.Attribute(android + "versionName"), (string)manifest.Attribute(android + "versionCode")));
        SetInternal(typeof(Launcher), "SetDefault", new BrowserLauncher());
        SetInternal(typeof(MediaPicker), "SetDefault", new BrowserMediaPicker());
        SetInternal(typeof(DeviceDisplay), "SetCurrent", new PhoneDisplay());
        SetInternal(typeof(Connectivity), "SetCurrent", new WifiConnectivity());
        if (options.TestMode is bool testMode)
        {
            if (testMode)
            {
                Preferences.Default.Set("TestMode", "on");
            }
            else
            {
                Preferences.Default.Remove("TestMode");
            }
        }
        if (options.Backend != null)
        {
            DiagnosticListener.AllListeners.Subscribe(new BackendRoute(options.Backend));
        }
        MasaMauiBluetoothService.Enabled = options.Bluetooth;
        MasaMauiBluetoothService.DevicesInRange.AddRange(options.Purifiers.Select(name => name.Split(':'))
            .Select(name => new BluetoothDevice(name[0]) { Answer = name.ElementAtOrDefault(1) == "silent" ? null : BluetoothDevice.PurifierAnswer }));
        Android.Content.Context.ActivityStarted += (_, intent) => OnActivityStarted(intent);
        Android.App.Activity.ActivityForResultStarted += OnActivityForResultStarted;

        return Dispatcher.DispatchAsync(() =>
        {
            var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { PackageName = package };
            application.OnCreate();
            var activity = new MainActivity { PackageName = package };
            typeof(MainActivity).GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(activity, [null]);
            var window = (Window)activity.MauiWindow;
            window.ModalPushed += (_, _) => NativeOverlay.Refresh();
            window.ModalPopped += (_, _) => NativeOverlay.Refresh();
            RGPopup.Maui.Services.PopupNavigation.Instance.StackChanged += (_, _) => NativeOverlay.Refresh();
            return ((IVisualTreeElement)window).GetVisualTreeDescendants().OfType<BlazorWebView>().Single();
        }).GetAwaiter().GetResult();
    }

    /// <summary>The Essentials keep their implementation behind an internal setter.</summary>
    private static void SetInternal(Type type, string method, params object[] arguments) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, arguments);

    /// <summary>The system opens web addresses in the browser; anything else it only reports.</summary>
    private static void OnActivityStarted(Intent intent)
    {
        Console.WriteLine($"Android starts {intent.Action} {intent.Data} {intent.Type}");
        if (intent.Action == Intent.ActionView && intent.Data?.ToString() is { } data && data.StartsWith("http"))
        {
            NativeOverlay.Open(data);
        }
    }

    /// <summary>A picker started for a result: the person picks the files in the browser.</summary>
    private static void OnActivityForResultStarted(Android.App.Activity activity, Intent intent, int requestCode)
    {
        var target = intent.Extras.GetValueOrDefault(Intent.ExtraIntent) as Intent ?? intent;
        var multiple = target.Extras.GetValueOrDefault(Intent.ExtraAllowMultiple) is true;
        _ = Task.Run(async () =>
        {
            var uris = (await NativeOverlay.PickFilesAsync(target.Type ?? "*/*", multiple))
                .Select(path => Android.Net.Uri.FromFile(new Java.IO.File(path))).ToList();
            var result = uris.Count == 0 ? null : multiple ? new Intent { ClipData = new(uris) } : new Intent().SetData(uris[0]);
            Dispatcher.Dispatch(() => activity.Deliver(requestCode, result == null ? Android.App.Result.Canceled : Android.App.Result.Ok, result));
        });
    }

    /// <summary>The phone's network: every request to a host other than this machine reaches the back-end.</summary>
    private sealed class BackendRoute(Uri backend) : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
    {
        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name == "HttpHandlerDiagnosticListener")
            {
                listener.Subscribe(this);
            }
        }

        public void OnNext(KeyValuePair<string, object> value)
        {
            if (value.Key == "System.Net.Http.HttpRequestOut.Start"
                && value.Value.GetType().GetProperty("Request")?.GetValue(value.Value) is HttpRequestMessage { RequestUri: { IsLoopback: false } uri } request)
            {
                request.RequestUri = new Uri(backend, uri.PathAndQuery);
            }
        }

        public void OnCompleted() { }

        public void OnError(Exception error) { }
    }
}
