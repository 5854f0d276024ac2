// Stand-ins for the MAUI Essentials that the app calls and that have no implementation on plain
// net10.0: what Android would answer, kept in the host's data folder or handed to the browser.
using System.Globalization;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace AndroidHost;

/// <summary>The app's shared preferences, kept in one JSON file.</summary>
public sealed class FilePreferences(string path) : IPreferences
{
    private const string DefaultName = "";
    private readonly Dictionary<string, Dictionary<string, string>> _files =
        File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path)) : new();

    public bool ContainsKey(string key, string sharedName = null)
    {
        lock (_files)
        {
            return _files.TryGetValue(sharedName ?? DefaultName, out var values) && values.ContainsKey(key);
        }
    }

    public void Remove(string key, string sharedName = null) => Change(sharedName, values => values.Remove(key));

    public void Clear(string sharedName = null) => Change(sharedName, values => values.Clear());

    /// <summary>
    /// Every type is stored as its invariant string, so types that MAUI's Preferences rejects with
    /// NotSupportedException are accepted here.
    /// </summary>
    public void Set<T>(string key, T value, string sharedName = null) => Change(sharedName, values =>
    {
        if (value == null)
        {
            values.Remove(key);
        }
        else
        {
            values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    });

    public T Get<T>(string key, T defaultValue, string sharedName = null)
    {
        lock (_files)
        {
            if (!_files.TryGetValue(sharedName ?? DefaultName, out var values) || !values.TryGetValue(key, out var value))
            {
                return defaultValue;
            }
            return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
        }
    }

    private void Change(string sharedName, Action<Dictionary<string, string>> change)
    {
        lock (_files)
        {
            var name = sharedName ?? DefaultName;
            if (!_files.TryGetValue(name, out var values))
            {
                _files[name] = values = new();
            }
            change(values);
            File.WriteAllText(path, JsonSerializer.Serialize(_files));
        }
    }
}

/// <summary>The app's private folders under the host's data folder.</summary>
public sealed class DataFolderFileSystem(string dataFolder) : IFileSystem
{
    public string CacheDirectory { get; } = Directory.CreateDirectory(Path.Combine(dataFolder, "cache")).FullName;

    public string AppDataDirectory { get; } = Directory.CreateDirectory(Path.Combine(dataFolder, "files")).FullName;

    /// <summary>
    /// Reads from the program's folder, where Android reads from the package's assets.
    /// </summary>
    public Task<Stream> OpenAppPackageFileAsync(string filename) =>
        Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

    public Task<bool> AppPackageFileExistsAsync(string filename) =>
        Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}

/// <summary>The installed package as its manifest describes it.</summary>
public sealed class ManifestAppInfo(string packageName, string name, string versionName, string versionCode) : IAppInfo
{
    public string PackageName => packageName;
    public string Name => name;
    public string VersionString => versionName;
    public Version Version => Version.Parse(versionName);
    public string BuildString => versionCode;
    /// <summary>
    /// Always Light, where MAUI reports the theme that the system is set to.
    /// </summary>
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    /// <summary>
    /// Only prints; the real call opens the system's settings screen for the app.
    /// </summary>
    public void ShowSettingsUI() => Console.WriteLine($"The system opens the settings of {packageName}.");
}

/// <summary>The phone's launcher: the browser opens what the app asks to open.</summary>
public sealed class BrowserLauncher : ILauncher
{
    /// <summary>
    /// Every address counts as openable, where Android asks whether any app handles it.
    /// </summary>
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);

    public Task<bool> OpenAsync(Uri uri)
    {
        NativeOverlay.Open(uri.ToString());
        return Task.FromResult(true);
    }

    public Task<bool> OpenAsync(OpenFileRequest request) => OpenAsync(new Uri(request.File.FullPath));

    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
}

/// <summary>The gallery and the camera: the person picks the pictures in the browser.</summary>
public sealed class BrowserMediaPicker : IMediaPicker
{
    public bool IsCaptureSupported => true;

    public async Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => (await PickAsync("image/*", false)).FirstOrDefault();

    public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions options = null) => PickAsync("image/*", true);

    /// <summary>
    /// There is no camera: capturing asks the browser for a file, as picking does, and the options
    /// are ignored.
    /// </summary>
    public Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null) => PickPhotoAsync(options);

    public async Task<FileResult> PickVideoAsync(MediaPickerOptions options = null) => (await PickAsync("video/*", false)).FirstOrDefault();

    public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions options = null) => PickAsync("video/*", true);

    public Task<FileResult> CaptureVideoAsync(MediaPickerOptions options = null) => PickVideoAsync(options);

    private static async Task<List<FileResult>> PickAsync(string accept, bool multiple) =>
        (await NativeOverlay.PickFilesAsync(accept, multiple)).Select(path => new FileResult(path)).ToList();
}

/// <summary>The phone's screen.</summary>
public sealed class PhoneDisplay : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }

    /// <summary>
    /// Fixed at 1080 by 2400, density 3, portrait; the change event below never fires.
    /// </summary>
    public DisplayInfo MainDisplayInfo { get; } = new(1080, 2400, 3, DisplayOrientation.Portrait, DisplayRotation.Rotation0);

    public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
}

/// <summary>The phone is on Wi-Fi with internet access.</summary>
public sealed class WifiConnectivity : IConnectivity
{
    /// <summary>
    /// Always Wi-Fi with internet; the change event never fires.
    /// </summary>
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];

    public NetworkAccess NetworkAccess => NetworkAccess.Internet;

    public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
}
