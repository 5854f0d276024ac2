/*
 * Builds the MAUI host that runs the Blazor UI. It registers the app, media, compatibility, popup
 * and barcode scanner handlers, and then chooses one of two fixed settings objects based on a
 * stored preference. Next it adds the platform services behind the interfaces the shared Blazor
 * pages use, and sets the component theme to the same red that App.xaml.cs uses. The two settings
 * methods differ only in their service hosts and share one product catalog built by
 * GetProductOption.
 */
using Masa.Blazor;
using CommunityToolkit.Maui;
using Masa.Blazor.Presets;
using BarcodeScanner.Mobile;
using Microsoft.Extensions.Configuration;
using MauiAppAgent.Service;
using Web.Rcl.Service;
using MauiAppAgent.PlatformsAndroid;
using PopUpMaui;
using Web.Rcl.Basel;
using System.Runtime.ExceptionServices;
using Microsoft.Maui.Controls.Compatibility.Hosting;
using RGPopup.Maui.Extensions;

namespace MauiAppAgent;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder()
               .UseMauiApp<App>()
              .UseMauiCommunityToolkitMediaElement()
               .UseMauiCompatibility()
               .UseMauiRGPopup(null!)
               .ConfigureFonts(fonts =>
                 {
                     // The second argument is the alias that XAML or CSS font-family values must
                     // use, so renaming an alias breaks every style that refers to it.
                     fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                     fonts.AddFont("PingFang-Regular.ttf", "PingFang SC");
                 }).ConfigureMauiHandlers(handlers =>
                {
                    // The scanner needs its handler registered here, or the scanner view has no
                    // platform renderer.
                    handlers.AddBarcodeScannerHandler();
                });

        // ContainsKey checks only whether the key exists, not its value, so a stored "TestMode" of
        // false still selects the test settings. Removing the key is the only way back to the
        // production settings.
        if (Preferences.ContainsKey("TestMode"))
        {
            builder.Services.AddAppSettings();
        }
        else
        {
            builder.Services.AddAppSettingsProduct();
        }

        // A separate provider is built here so the settings can be resolved before the real
        // container exists. Both branches register a ready-made instance, so this provider returns
        // the same object the app later gets.
        var provider = builder.Services.BuildServiceProvider();
        var settings = provider.GetRequiredService<AgentAppSettings>();

        // Each interface has one implementation here, so any swap for another platform must happen
        // at these lines.
        builder.Services.AddSingleton<ILocalStorgeService, PreferencesStorageService>();
        // Scoped services get one instance per DI scope rather than one for the whole app, as the
        // singletons around them do.
        builder.Services.AddScoped<IBarcodeScannerService, BarcodeScannerService>();
        builder.Services.AddSingleton<IBrowserService, BrowserService>();
        builder.Services.AddSingleton<IPhoneService, AndroidPhoneService>();
        builder.Services.AddSingleton<IUpgradeService, AndroidUpgradeService>();
        builder.Services.AddSingleton<IPhotoPickerService, AndroidPhotoPickerService>();
        builder.Services.AddSingleton<IVideoPlayerService, VideoPlayerService>();
        builder.Services.AddSingleton<ICommonPopUpService, MauiPopUpService>();
        // This is a second, separate singleton registration, so asking for ICommonPopUpService and
        // asking for MauiPopUpService return two different instances that share no state.
        builder.Services.AddSingleton<MauiPopUpService>();
        builder.Services.AddScoped<ICapturePhotoService, CapturePhotoService>();
        builder.Services.AddMauiBlazorWebView();
        builder.Services.AddMasaBlazor(options =>
        {
            options.ConfigureTheme(theme =>
            {
                theme.Dark = false;
                // This hex value matches the page background set in App.xaml.cs, so change both
                // together to keep the native and Blazor colors the same.
                theme.Themes.Light.Primary = "#FE3B1F";
                theme.Themes.Light.Accent = "#FE3B1F";
            });
        });
        // FirstChanceException fires for every thrown exception before any catch block runs,
        // including ones that are later handled, so code placed in the handler runs very often.
        AppDomain.CurrentDomain.FirstChanceException += CurrentDomain_FirstChanceException;
        return builder.Build();
    }

    /// <summary>
    /// The body is empty, so subscribing changes nothing about how exceptions are handled.
    /// </summary>
    private static void CurrentDomain_FirstChanceException(object? sender, FirstChanceExceptionEventArgs e)
    {
    }

    /// <summary>
    /// Being an extension on IServiceCollection lets CreateMauiApp call it fluently, and being
    /// private keeps it inside this class. It registers one prebuilt settings instance that points
    /// at the test hosts.
    /// </summary>
    private static void AddAppSettings(this IServiceCollection services)
    {
        services.AddSingleton<AgentAppSettings>(new AgentAppSettings
        {
            BraretiaOptions = new BraretiaOptions()
            {
                BraretiaUrl = "https://soa-dev.example",
                GetWXACodeUnimitUrl = "/api/psso/wechatAccount/getWXACodeUnimit?WechatName=MiniDistributor&Password=PLACEHOLDER_PASSWORD&Scene=1"
            },
            BaseApiUrl = "https://apis-gateway-test.example",
            IoTApiUrl = "https://iot-service-device-test.example",
            IoTFilterApiUrl = "https://iot-service-filter-test.example",
            AuthApiUrl = "https://sso-staging.masastack.com",
            McChannelCode = "braretia_agent_app_channel",
            SoaApiUrl = "https://soa-dev.example",
            QaCategoryId = new Guid("08dad379-b4b0-464e-8392-d420194f03c4"),
            ProductOption = GetProductOption(),
            MaterialNoCdn = "https://iot-assets.example",
        });
    }

    /// <summary>
    /// A new list is built on each call, so the test and production settings each hold their own
    /// catalog, and changing one does not affect the other.
    /// </summary>
    private static ProductOption GetProductOption()
    {
        return new ProductOption()
        {
            ProductList = new List<ProductConfig>()
            {
                new ProductConfig()
                {
                    // The catalog has sixteen entries, and every MaterialNo and BlueNamePrefix in
                    // it is distinct. Some SalesName values repeat, however: for example, two
                    // entries are both named 铂净RX110 and differ only in MaterialName. So SalesName
                    // cannot serve as a unique key. HasUV is set on only 2060150001, and ShowPower
                    // is true only on 2070200001.
                    MaterialNo="2060130001",
                    BlueNamePrefix="158",
                    SalesName="畅饮PRO",
                    MaterialName="CDR600A8-HCU"
                },
                new ProductConfig()
                {
                    MaterialNo="2060130002",
                    BlueNamePrefix="029",
                    SalesName="畅饮",
                    MaterialName="CDR600A7-HCU"
                },
                new ProductConfig()
                {
                    MaterialNo="2060150001",
                    BlueNamePrefix="119",
                    SalesName="畅饮（温热款）",
                    MaterialName="朗诗德牌CDR600A5-HCU型反渗透直饮机",
                    HasUV=true
                },
                new ProductConfig()
                {
                    MaterialNo="2060130003",
                    BlueNamePrefix="088",
                    SalesName="畅饮Max",
                    MaterialName="朗诗德牌CDR600A9-HCU型反渗透直饮机",
                },
                new ProductConfig()
                {
                    MaterialNo="2070200001",
                    BlueNamePrefix="038",
                    SalesName="趣饮",
                    MaterialName="CDR100A2-HU",
                    ShowPower=true
                },
                new ProductConfig()
                {
                    MaterialNo="2070270001",
                    BlueNamePrefix="067",
                    SalesName="润饮Quad",
                    MaterialName="CDR600D6-HU",
                },
                new ProductConfig()
                {
                    MaterialNo="2070260001",
                    BlueNamePrefix="066",
                    SalesName="润饮Duo",
                    MaterialName="CDR600D5-HU"
                },
                new ProductConfig()
                {
                    MaterialNo="2050630001",
                    BlueNamePrefix="090",
                    SalesName="舒饮RO",
                    MaterialName="朗诗德牌DRB100D2-HCU型反渗透直饮机",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2050670001",
                    BlueNamePrefix="118",
                    SalesName="舒饮RO(温热款)",
                    MaterialName="朗诗德牌DRB200E1-HU型反渗透温热直饮机",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2070240001",
                    BlueNamePrefix="079",
                    SalesName="铂净RO110",
                    MaterialName="CR600D2",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2070180001",
                    BlueNamePrefix="036",
                    SalesName="铂净RX110",
                    MaterialName="CR600D1-U",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2070160001",
                    BlueNamePrefix="034",
                    SalesName="铂净RX110",
                    MaterialName="CR600D1",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2070250001",
                    BlueNamePrefix="082",
                    SalesName="铂净RO220",
                    MaterialName="CR12XD2",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2070190001",
                    BlueNamePrefix="037",
                    SalesName="铂净RX220",
                    MaterialName="CR12XD7-U",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2070170001",
                    BlueNamePrefix="035",
                    SalesName="铂净RX220",
                    MaterialName="CR12XD7",
                    ShowPower=false
                },
                new ProductConfig()
                {
                    MaterialNo="2060160001",
                    BlueNamePrefix="169",
                    SalesName="畅饮MAX温热",
                    MaterialName="朗诗德牌CDR600A6-HCU型反渗透直饮机",
                },
            },
        };
    }

    /// <summary>
    /// This matches AddAppSettings field for field except for the service hosts, including
    /// AuthApiUrl, and it is chosen whenever the TestMode key is absent. Any new setting must be
    /// added to both methods, or it will be missing in one mode.
    /// </summary>
    private static void AddAppSettingsProduct(this IServiceCollection services)
    {
        services.AddSingleton<AgentAppSettings>(new AgentAppSettings
        {
            BraretiaOptions = new BraretiaOptions()
            {
                BraretiaUrl = "https://soa.example",
                GetWXACodeUnimitUrl = "/api/psso/wechatAccount/getWXACodeUnimit?WechatName=MiniDistributor&Password=PLACEHOLDER_PASSWORD&Scene=1"
            },
            BaseApiUrl = "https://apis-gateway.example",
            IoTApiUrl = "https://iot-service-device.example",
            IoTFilterApiUrl = "https://iot-service-filter.example",
            AuthApiUrl = "https://auth-sso.example",
            McChannelCode = "braretia_agent_app_channel",
            SoaApiUrl = "https://soa.example",
            MaterialNoCdn = "https://iot-assets.example",
            QaCategoryId = new Guid("08dad379-b4b0-464e-8392-d420194f03c4"),
            ProductOption = GetProductOption(),
        });
    }
}
