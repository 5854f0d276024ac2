/*
 * Backs an About page that shows the app version, checks a remote manifest for a newer release
 * and, on Android, downloads and installs it. On first render it reads the current version and, on
 * Android only, records a newer version if one exists. GetVersionNew runs the full check on demand
 * for either platform. The updateDialog flag blocks a second Android download while one is
 * running, and DownloadProgressChanged feeds the progress fields.
 */
using System;
using System.Threading.Tasks;
using BlazorComponent;
using TortaBex.Application.Enums.Platform;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Mine.About;

[Route("/About")]
public partial class About
{
    /// <summary>
    /// Set when an Android download starts and cleared only if the download or install throws;
    /// while it is set, GetVersionNew returns at once.
    /// </summary>
    private bool updateDialog;

    [Inject] IPhoneService _phoneService { get; set; } = null!;
    [Inject] IUpgradeService upgradeService { get; set; } = null!;
    [Inject] private IBrowserService browserService { get; set; } = null!;

    private string CurrentVersion { get; set; } = string.Empty;
    private bool _isIosSystem { get; set; }

    /// <summary>
    /// 下载进度
    /// </summary>
    private int _ps { get; set; }

    /// <summary>
    /// 下载总量
    /// </summary>
    private long _totalBytesToReceive { get; set; }
    
    /// <summary>
    /// Holds the latest version string only when the first-render Android check finds one greater
    /// than the current version; otherwise it stays null.
    /// </summary>
    private string _newVersion { get; set; }

    /// <summary>
    /// 已经下载的文件量
    /// </summary>
    private long _bytesReceived { get; set; }

    private async Task InvokeToBraretiaAsync()
    {
        await browserService.OpenAsync("https://www.vendor.example");
    }

    /// <summary>
    /// StateHasChanged is called here because changing fields after a render does not trigger
    /// another render on its own.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            CurrentVersion = _phoneService.GetCurrentVersion();
            #region 检测更新
            if (_phoneService.GetDevicePlatform() == Platform.Android)
            {
                // The ticks query value makes each request URL unique. The returned dictionary
                // must hold CurrentVersion and LatestVersion; a missing key or malformed version
                // string throws. Version compares component by component, so 1.2.10 counts as
                // newer than 1.2.9.
                var updates = await upgradeService.CheckUpdatesAsync($"https://img-cdn.vendor.example/AppAgent/update.txt?t={DateTime.Now.ToUniversalTime().Ticks}");
                var currentVersion = new Version(updates["CurrentVersion"]);
                if (new Version(updates["LatestVersion"]) > currentVersion)
                {
                    _newVersion = updates["LatestVersion"];
                }
            }

            if (_phoneService.GetDevicePlatform() == Platform.iOS)
            {
                _isIosSystem = true;
            }

            #endregion
            
            StateHasChanged();
        }
        await base.OnAfterRenderAsync(firstRender);
    }

    void Test()
    {
        upgradeService.JumpToAppStoreDetailUpdate();
    }

    private async Task GetVersionNew()
    {
        if (_phoneService.GetDevicePlatform() == Platform.iOS)
        {
            var updates = await upgradeService.CheckUpdatesAsync($"https://itunes.apple.com/cn/lookup?id=YOUR_APP_STORE_ID&t={DateTime.Now.ToUniversalTime().Ticks}");
            var currentVersion = new Version(updates["CurrentVersion"]);
            if (new Version(updates["LatestVersion"]) > currentVersion)
            {
                // The download starts only after the user confirms; declining ends the method with
                // no further message.
                if(await PopupService.ConfirmAsync("检测到新版本，是否升级", "版本号为：" + updates["LatestVersion"], AlertTypes.Success))
                {
                    await upgradeService.DownloadFileAsync("YOUR_APP_STORE_ID", DownloadProgressChanged);
                }
            }
            else
            {
                await PopupService.EnqueueSnackbarAsync("已经是最新版本 " + updates["CurrentVersion"], AlertTypes.Info, false);
            }
        }
        else
        {
            if (updateDialog)
            {
                return;
            }
            var updates = await upgradeService.CheckUpdatesAsync($"https://img-cdn.vendor.example/AppAgent/update.txt?t={DateTime.Now.ToUniversalTime().Ticks}");
            var currentVersion = new Version(updates["CurrentVersion"]);
            if (new Version(updates["LatestVersion"]) > currentVersion)
            {
                if (await PopupService.ConfirmAsync("检测到新版本，是否升级", "版本号为：" + updates["LatestVersion"], AlertTypes.Success))
                {
                    try
                    {
                        // The flag is set before the download so a repeated tap returns early. The
                        // screen is kept on for the duration of the download.
                        updateDialog = true;
                        var fileName = "com.AppAgent.dradelor-Signed.apk";
                        upgradeService.KeepScreenOn(true);
                        await upgradeService.DownloadFileAsync($"https://img-cdn.vendor.example/AppAgent/{fileName}?t={DateTime.Now.ToUniversalTime().Ticks}", DownloadProgressChanged);
                        upgradeService.InstallNewVersion();
                    }
                    catch (Exception e)
                    {
                        // On failure the error is logged, the screen is allowed to turn off again,
                        // and the flag is cleared so the user can retry.
                        Console.WriteLine(e);
                        upgradeService.KeepScreenOn(false);
                        updateDialog = false;
                    }
                }
            }
            else
            {
                await PopupService.EnqueueSnackbarAsync("已经是最新版本 " + updates["CurrentVersion"], AlertTypes.Info, false);
            }
        }
    }

    /// <summary>
    /// Receives bytes read and total bytes from the download and applies updates through
    /// InvokeAsync on the component's dispatcher.
    /// </summary>
    private void DownloadProgressChanged(long readLength, long allLength)
    {
        InvokeAsync(() =>
        {
            var newPs = (int)((readLength * 100) / allLength);
            // Only nonzero multiples of 5 percent update the view, which limits re-renders. For
            // example, 52,428,800 of 104,857,600 bytes gives 50, so _ps becomes 50 and the sizes
            // are stored as 51,200 and 102,400 KB; 49 percent would be skipped.
            if (newPs > 0 && newPs % 5 == 0)
            {
                _ps = newPs;
                _bytesReceived = readLength / 1024;
                _totalBytesToReceive = allLength / 1024;
                StateHasChanged();
            }
        });
    }
}
