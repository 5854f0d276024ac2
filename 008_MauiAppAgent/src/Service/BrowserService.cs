using Web.Rcl.Service;

namespace MauiAppAgent.Service;

/// <summary>Opens the address in the phone's browser, outside the app.</summary>
public class BrowserService : IBrowserService
{
    public Task OpenAsync(string url) => Launcher.Default.OpenAsync(url);
}
