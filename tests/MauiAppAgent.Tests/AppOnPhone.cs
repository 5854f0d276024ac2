using System.Diagnostics;
using System.Text;
using System.Text.Json;
using Microsoft.Playwright;

namespace MauiAppAgent.Tests;

/// <summary>
/// The app started as the README starts it (the Android host program, built by the solution), on a
/// fresh data folder, and Debian's chromium to look at it.
/// </summary>
public sealed class AppOnPhone : IAsyncDisposable
{
    private readonly Process _process;
    private readonly StringBuilder _output = new();
    private IPlaywright _playwright;
    private IBrowser _browser;

    public string DataFolder { get; } = Directory.CreateTempSubdirectory("phone").FullName;

    public string Url { get; private set; }

    /// <summary>The back-end that SignedInAsync started for the app, and the page that it opened.</summary>
    public BackendOnLoopback Backend { get; private set; }

    public IPage Page { get; private set; }

    private AppOnPhone(Dictionary<string, string> preferences, string backend, string[] options)
    {
        if (preferences != null)
        {
            File.WriteAllText(Path.Combine(DataFolder, "preferences.json"), JsonSerializer.Serialize(new Dictionary<string, object> { [""] = preferences }));
        }
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "MauiAppAgent.slnx")))
        {
            root = Path.GetDirectoryName(root);
        }
        string[] routing = backend == null ? [] : ["--backend", backend];
        _process = Process.Start(new ProcessStartInfo("dotnet", ["run", "--no-build", "--project", "stubs/AndroidHost", "--", "--port", "0", "--data", DataFolder, .. routing, .. options])
        {
            WorkingDirectory = root,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });
        _process.OutputDataReceived += (_, line) => { lock (_output) _output.AppendLine(line.Data); };
        _process.ErrorDataReceived += (_, line) => { lock (_output) _output.AppendLine(line.Data); };
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();
    }

    /// <summary>
    /// Starts the app with these values already in its preferences, as a phone keeps them, its requests
    /// going to the back-end at this address, and the host's other options (Bluetooth, purifiers in range).
    /// </summary>
    public static async Task<AppOnPhone> StartAsync(Dictionary<string, string> preferences = null, string backend = null, params string[] options)
    {
        var phone = new AppOnPhone(preferences, backend, options);
        var line = await phone.WaitForOutputAsync("Open http");
        phone.Url = line.Split("Open ")[1].Split(' ')[0];
        return phone;
    }

    /// <summary>A back-end from its seed, and the app signed in to it as this number (with the host's other options), open at this route.</summary>
    public static async Task<AppOnPhone> SignedInAsync(string mobile, string path, params string[] options)
    {
        var backend = await BackendOnLoopback.StartAsync();
        var phone = await StartAsync(await backend.SignedInAsync(mobile), backend.Url, options);
        phone.Backend = backend;
        phone.Page = await phone.OpenAsync(path);
        return phone;
    }

    /// <summary>Scans this code with the camera of the scanner that the app opened.</summary>
    public static async Task ScanAsync(IPage page, string code)
    {
        await page.FillAsync("#native-overlay input[placeholder=相机看到的码]", code);
        await page.ClickAsync("#native-overlay button:text-is('扫码')");
    }

    public string Output
    {
        get { lock (_output) return _output.ToString(); }
    }

    /// <summary>The first line of the program's output that holds the text.</summary>
    public async Task<string> WaitForOutputAsync(string text)
    {
        for (var waited = 0; waited < 60_000; waited += 100)
        {
            var line = Output.Split('\n').FirstOrDefault(l => l.Contains(text));
            if (line != null)
            {
                return line;
            }
            await Task.Delay(100);
        }
        throw new TimeoutException($"No \"{text}\" in:\n{Output}");
    }

    public async Task<IPage> OpenAsync(string path)
    {
        _playwright ??= await Playwright.CreateAsync();
        _browser ??= await _playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = "/usr/bin/chromium",
            Args = ["--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync"],
        });
        var page = await _browser.NewPageAsync(new() { ViewportSize = new() { Width = 390, Height = 844 } }); // a phone's screen
        await page.GotoAsync(Url + path.TrimStart('/'));
        return page;
    }

    /// <summary>Taps beside the open bottom sheet, which closes it.</summary>
    public static Task CloseSheetAsync(IPage page) => page.Locator(".m-overlay:has(.m-bottom-sheet)").ClickAsync(new() { Position = new() { X = 5, Y = 5 } });

    /// <summary>The values in the app's preferences now.</summary>
    public Dictionary<string, string> Preferences =>
        JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(Path.Combine(DataFolder, "preferences.json")))[""];

    public async ValueTask DisposeAsync()
    {
        if (_browser != null)
        {
            await _browser.DisposeAsync();
        }
        _playwright?.Dispose();
        _process.Kill(true);
        await _process.WaitForExitAsync();
        Directory.Delete(DataFolder, true);
        if (Backend != null)
        {
            await Backend.DisposeAsync();
        }
    }
}
