using Android.Content;
using Android.Provider;
using Android.Telephony;
using Com.Igexin.Sdk;
using Web.Rcl.Service;
using AndroidApplication = Android.App.Application;
using Platform = TortaBex.Application.Enums.Platform.Platform;

namespace MauiAppAgent.PlatformsAndroid;

/// <summary>The phone as the app sees it on Android: its number, network, version, dialer and push id.</summary>
public class AndroidPhoneService : IPhoneService
{
    private readonly IUpgradeService _upgradeService;

    public AndroidPhoneService(IUpgradeService upgradeService)
    {
        _upgradeService = upgradeService;
    }

    /// <summary>The SIM's number, or null when the phone does not tell it.</summary>
    public Task<string> GetPhoneNumberAsync()
    {
        var telephony = (TelephonyManager)AndroidApplication.Context.GetSystemService(Context.TelephonyService);
        return Task.FromResult(telephony?.Line1Number);
    }

    public bool IsFirstLaunchForCurrentVersion() => VersionTracking.Default.IsFirstLaunchForCurrentVersion;

    public string GetApplicationId() => AppInfo.Current.PackageName;

    /// <summary>Opens the phone's Wi-Fi settings.</summary>
    public void SetWifi()
    {
        AndroidApplication.Context.StartActivity(new Intent(Settings.ActionWifiSettings).AddFlags(ActivityFlags.NewTask));
    }

    public Task<bool?> IsWIfiEnable() => Task.FromResult<bool?>(Connectivity.Current.ConnectionProfiles.Contains(ConnectionProfile.WiFi));

    public string GetCurrentVersion() => VersionTracking.Default.CurrentVersion;

    public Platform GetDevicePlatform() => Platform.Android;

    public void OpenPhoneDialer(string phoneNumber) => Launcher.Default.OpenAsync("tel:" + phoneNumber);

    /// <summary>The push service's client id for this phone.</summary>
    public string GetCid() => PushManager.Instance.GetClientid(AndroidApplication.Context);

    public void Quit() => Microsoft.Maui.Controls.Application.Current?.Quit();

    public bool NetworkAccess() => Connectivity.Current.NetworkAccess == Microsoft.Maui.Networking.NetworkAccess.Internet;

    /// <summary>Starts the push service, whose messages reach ReceiveDeviceTokenService.</summary>
    public void InitializePush()
    {
        var context = AndroidApplication.Context;
        PushManager.Instance.Initialize(context, Java.Lang.Class.FromType(typeof(DemoPushService)));
        PushManager.Instance.RegisterPushIntentService(context, Java.Lang.Class.FromType(typeof(ReceiveDeviceTokenService)));
    }

    public Task JumpToAppStoreDetailUpdate()
    {
        _upgradeService.JumpToAppStoreDetailUpdate();
        return Task.CompletedTask;
    }
}
