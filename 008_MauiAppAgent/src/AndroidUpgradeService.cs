/*
 * Runs the Android self-update flow. CheckUpdatesAsync reads a JSON version file and reports the
 * installed and published versions. DownloadFileAsync streams the APK into the app data directory
 * while reporting progress, and InstallNewVersion passes that same file to the system installer.
 * Because both use one fixed file path, the download must finish before install is called. A
 * single HttpClient, created in the constructor, serves every request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using AndroidX.Core.Content;
using TortaBex.Application.Dto;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Web.Rcl.Service;
using IntentFlags = Android.Content.ActivityFlags;
using Application = Android.App.Application;
using Build = Android.OS.Build;

namespace MauiAppAgent;

public class AndroidUpgradeService : IUpgradeService
{
    private readonly HttpClient _client;

    public AndroidUpgradeService()
    {
        _client = new HttpClient();
    }

    /// <summary>
    /// 获取当前版本
    /// </summary>
    /// <returns></returns>
    public string GetCurrentVersion()
    {
        return VersionTracking.CurrentVersion;
    }

    /// <summary>
    /// 检查更新
    /// </summary>
    public async Task<Dictionary<string, string>> CheckUpdatesAsync(string url)
    {
        var result = new Dictionary<string, string>();
        var currentVersion = VersionTracking.CurrentVersion;
        // GetStringAsync throws when the response status is not successful, so network and server
        // failures reach the caller uncaught.
        var jsonString = await _client.GetStringAsync(url);
        var c = JsonConvert.DeserializeObject<ApkVersion>(jsonString);
        result.Add("CurrentVersion", currentVersion);
        // The dictionary always has these three keys. LatestVersion is taken from TestVersion, and
        // the APK link in TestApk is not returned.
        result.Add("LatestVersion", c.TestVersion);
        result.Add("UpdatedContent", c.UpdatedContent);
        return result;
    }

    /// <summary>
    /// 获取门店标签
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    private async Task<GetStoreSignResult> GetStoreSignAsync(string url)
    {
        var jsonString = await _client.GetStringAsync(url);
        var c = JsonConvert.DeserializeObject<GetStoreSignResult>(jsonString);
        return c;
    }


    /// <summary>
    /// 屏幕常亮
    /// </summary>
    /// <param name="isOn"></param>
    public void KeepScreenOn(bool isOn)
    {
        DeviceDisplay.Current.KeepScreenOn = isOn;
    }

    /// <summary>
    /// 跳转到手机应用商店-应用详情页  用于更新安装
    /// </summary>
    public void JumpToAppStoreDetailUpdate()
    {
        //当前应用包名
        var appPackageName = Application.Context.PackageName;
        //构造跳转到应用商店的Uri 这里的th_name参数可以传入应用商店为跳转按钮设置的来源名称
        var uri = Android.Net.Uri.Parse("vivomarket://details?id=" + appPackageName + "&th_name=self_update");
        var intent = new Android.Content.Intent();
        intent.SetData(uri);
        // Limiting the intent to one store package means StartActivity finds no handler, and
        // throws, when that store is not installed.
        intent.SetPackage("com.bbk.appstore");
        //添加FLAG_ACTIVITY_NEW_TASK|FLAG_ACTIVITY_CLEAR_TOP FLAG
        intent.SetFlags(IntentFlags.NewTask | IntentFlags.ClearTop);
        Application.Context.StartActivity(intent);
    }

    /// <summary>
    /// 安装新版本
    /// </summary>
    public void InstallNewVersion()
    {
        // This must match the path DownloadFileAsync writes to.
        string filePath = FileSystem.AppDataDirectory + "/com.AppAgent.dradelor.apk";

        //com.AppAgent.dradelor.apk
        var file = new Java.IO.File(filePath);

        var intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
        intent.SetFlags(IntentFlags.NewTask);
        if (Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.N)
        {
            intent.SetFlags(IntentFlags.GrantReadUriPermission);
            var uri = FileProvider.GetUriForFile(Application.Context, "com.AppAgent.dradelor.fileprovider", file);
            intent.SetDataAndType(uri, "application/vnd.android.package-archive");
        }
        else
        {
            intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(filePath)),
                "application/vnd.android.package-archive");
        }

        // SetFlags above replaces all earlier flags, so NewTask is added back here on the Android
        // 7+ path.
        intent.AddFlags(IntentFlags.NewTask);
        Application.Context.StartActivity(intent);
    }

    /// <summary>
    /// 下载文件
    /// </summary>
    /// <param name="action">
    ///    action参数 用于读取网络文件时下载的进度更新UI
    ///    long:readLength  long:totalLength
    /// </param>
    public async Task DownloadFileAsync(string url, Action<long, long> action)
    {
        var httpRequestMessage = new HttpRequestMessage(new HttpMethod("GET"), url);
        // ResponseHeadersRead returns once the headers arrive, so the body is streamed rather than
        // buffered in memory.
        var response = _client.SendAsync(httpRequestMessage, HttpCompletionOption.ResponseHeadersRead).Result;
        // This is null when the server sends no Content-Length.
        var allLength = response.Content.Headers.ContentLength;
        //准备读取流
        var stream = await response.Content.ReadAsStreamAsync();

        //准备写入流
        string filePath = FileSystem.AppDataDirectory + "/com.AppAgent.dradelor.apk";
        // FileMode.Create truncates any earlier download at this path.
        await using var fileStream = new FileStream(filePath, FileMode.Create);
        fileStream.Flush();

        await using (stream)
        {
            var buffer = new byte[1024 * 10];
            var readLength = 0;
            int length;
            while ((length = await stream.ReadAsync(buffer, 0, buffer.Length)) != 0)
            {
                readLength += length;
                // With a 25,000-byte body and full 10 KB reads, the callback gets (10240, 25000),
                // (20480, 25000), (25000, 25000). Without a length, the total equals the bytes
                // read so far.
                action.Invoke(readLength, allLength ?? readLength);
                fileStream.Write(buffer, 0, length);
            }
        }
    }
}
