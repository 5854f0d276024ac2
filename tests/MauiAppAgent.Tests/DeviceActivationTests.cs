/*
 * Drives the app, in a phone-sized browser, through a mechanic's device work against a back-end
 * started from its seed: picking a product, finding a device by a scanned or typed serial,
 * submitting its installation sheet, activating filters by QR code or by number, and photographing
 * the site. Each test starts its own back-end and app through AppOnPhone.SignedInAsync, and the
 * host's --purifiers or --bluetooth option decides which purifiers the app finds nearby and
 * whether Bluetooth is on. Tests check the pages and then the back-end's Store. The helpers stand
 * for gestures: typing a serial into its dialog, tapping a filter's button, and building what a
 * filter's QR code carries.
 */
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.Devices;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The mechanic 张强 installs and activates devices: the purifiers in Bluetooth range are the host's.</summary>
public class DeviceActivationTests
{
    /// <summary>
    /// The mechanic's number, which the back-end's seed has an account for.
    /// </summary>
    private const string Mechanic = "13800000003";

    /// <summary>
    /// The id of device 11900000004's installation sheet in the seed; the FilterActivate and
    /// InstallationPhoto routes carry it after the serial.
    /// </summary>
    private const string SheetOf11900000004 = "0000000b-0000-4000-8000-000000000001";

    /// <summary>What a filter's QR code carries: its uuid encrypted with the key that FilterActivate decrypts it with.</summary>
    private static string FilterQrCode(string uuid)
    {
        // ECB with no padding: the UTF-8 bytes of the uuid must fill whole 16-byte blocks, which
        // the 32-character hex uuids used here do (two blocks); any other length makes EncryptEcb
        // throw.
        using var aes = Aes.Create();
        aes.Key = Encoding.UTF8.GetBytes("REPLACE_WITH_KEY");
        // The ciphertext goes into the uuid query parameter as lower-case hex, 64 characters for a
        // 32-character uuid.
        return "http://qr.example/filter?uuid=" + Convert.ToHexString(aes.EncryptEcb(Encoding.UTF8.GetBytes(uuid), PaddingMode.None)).ToLowerInvariant();
    }

    /// <summary>
    /// After the dialog is confirmed, the page either moves on or shows a snackbar; callers check
    /// which.
    /// </summary>
    private static async Task TypeSerialAsync(IPage page, string deviceNo)
    {
        await page.ClickAsync("text=输入序列号");
        await page.FillAsync(".m-dialog input", deviceNo);
        await page.ClickAsync(".m-dialog button:has-text('确认')");
    }

    /// <summary>Taps the first filter's button with this title.</summary>
    private static Task TapFilterAsync(IPage page, string title) => page.Locator($"button:text-is('{title}')").First.ClickAsync();

    [Fact]
    public async Task ANewMachineIsInstalledActivatedOverBluetoothAndPhotographed()
    {
        // Only 11900000004 is in Bluetooth range; the replacement test opens the same page with
        // true instead of false.
        await using var phone = await AppOnPhone.SignedInAsync(Mechanic, "/ProductSelect/false", "--purifiers", "11900000004");
        var (backend, page) = (phone.Backend, phone.Page);
        // A code that starts with http but is no URL is looked up as a serial.
        await page.ClickAsync("text=扫一扫");
        await AppOnPhone.ScanAsync(page, "http123");
        var notFound = page.Locator(".m-snackbar", new() { HasText = "未找到序列号为http123的设备" });
        await Expect(notFound).ToBeVisibleAsync();
        // The snackbar must go away on its own within 10 seconds, so the next scan starts from a
        // page without it.
        await Expect(notFound).ToBeHiddenAsync(new() { Timeout = 10_000 });
        // A device's QR code tells its product.
        await page.ClickAsync("text=扫一扫");
        // The serial is read from the DeviceSerialNo query parameter, and the dialog names the
        // product it belongs to.
        await AppOnPhone.ScanAsync(page, "http://qr.example/device?DeviceSerialNo=11900000004");
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("畅饮（温热款）");
        await page.ClickAsync(".m-dialog button:has-text('确定')");

        await page.Locator("text=畅饮（温热款）").First.ClickAsync();
        // 2060150001 is the product's code in the route; the last segment is False here and True
        // for the non-IoT product in the third test, which skips filter activation.
        await Expect(page).ToHaveURLAsync(new Regex("/FindDevice/False/2060150001/False$"));
        await Expect(page.Locator(".m-tab", new() { HasText = "扫码添加" })).ToBeVisibleAsync();
        await Expect(page.Locator(".m-toolbar")).ToContainTextAsync("添加设备");
        await TypeSerialAsync(page, "15800000001");
        // 15800000001 is a 畅饮PRO serial, so it is refused for this product and the page stays to
        // take another serial.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("序列号与机型不对应，请确认输入的序列号和选择的机型！");
        await TypeSerialAsync(page, "11900000004");
        await Expect(page).ToHaveURLAsync(new Regex("/InstallationSheet/11900000004/False$"));
        // The sheet shows the customer that the back-end holds for this device.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"客户名称\s*上海明德小学"));
        await page.ClickAsync("button:has-text('提交')");

        await Expect(page).ToHaveURLAsync(new Regex($"/FilterActivate/11900000004/{SheetOf11900000004}$"));
        // One filter per level, scanned in order; each level's success message has to show before
        // the next filter is tapped.
        foreach (var (filter, level) in new[] { ("3ecd75e176ff489348dd203a410a295a", "一级"), ("b818e909680fef9c0f9faaae4138067e", "二级"), ("134046992a5b41b567206a65bbd8377c", "三级") })
        {
            await TapFilterAsync(page, "点击扫码");
            await AppOnPhone.ScanAsync(page, FilterQrCode(filter));
            await page.ClickAsync(".m-dialog button:has-text('确认')");
            await Expect(page.Locator("body")).ToContainTextAsync(level + "滤芯激活成功");
        }
        await page.Locator("button:has-text('开始激活')").ClickAsync();

        // The last segment is false after filter activation; the non-IoT path reaches the same
        // page with True.
        await Expect(page).ToHaveURLAsync(new Regex($"/InstallationPhoto/11900000004/{SheetOf11900000004}/false$"));
        await page.Locator("button:has-text('mdi-plus')").ClickAsync();
        // The file goes to the input of the picker that the plus button opened.
        await page.SetInputFilesAsync("#native-picker input[type=file]", new FilePayload { Name = "site.png", MimeType = "image/png", Buffer = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC") });
        // The uploaded photo is shown from the path the back-end stored it under.
        await Expect(page.Locator("img[src*='/oss/images/agent/Business/']")).ToBeVisibleAsync();
        await page.Locator("button:has-text('提交')").ClickAsync();
        await Expect(page).ToHaveURLAsync(new Regex("/SunCode$"));
        await Expect(page.Locator("img[src^='data:image/jpg;base64,']")).ToHaveCountAsync(1);

        // The first agent in the back-end's data holds both the device and the sheet; Single also
        // asserts there is exactly one of each.
        var agent = backend.Store.Data.Agents[0];
        var device = agent.Devices.Single(d => d.DeviceNo == "11900000004");
        var sheet = agent.InstallSheets.Single(s => s.InstallSheetNo == "IS20261211001");
        // Installing takes the device out of inventory with CTO 1.0 and the customer as tenant;
        // the sheet is Installed and its one device line Activated.
        Assert.Equal((false, 1.0, "上海明德小学", InstallSheetStatusTypes.Installed, InstallSheetStatusTypes.Activated),
            (device.IsInventory, device.CTO, device.TenantName, sheet.Status, sheet.InstallSheetDetailsDevice.Single().Status));
        // It stands at its customer's site, online and normal.
        page = await phone.OpenAsync("/DeviceLists");
        await page.ClickAsync(".m-tab:has-text('正常')");
        // Only innermost cards match, so a card holding other cards isn't picked for the serial's
        // text.
        await page.Locator(".m-card:not(:has(.m-card))", new() { HasText = "11900000004" }).Locator("text=畅饮（温热款）").ClickAsync();
        await Expect(page.Locator(".m-toolbar")).ToContainTextAsync("设备运行状态");
    }

    [Fact]
    public async Task AFilterIsReplacedOverBluetoothWhileAWrongFilterAndASilentPurifierTakeTheErrorPaths()
    {
        // Three purifiers nearby; the :silent suffix makes 15800000002 one that doesn't answer.
        await using var phone = await AppOnPhone.SignedInAsync(Mechanic, "/ProductSelect/true", "--purifiers", "15800000001,11900000004,15800000002:silent");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.Locator("text=畅饮PRO").First.ClickAsync();
        // Only purifiers of the product's Bluetooth prefix are listed.
        await page.ClickAsync(".m-tab:has-text('附近设备')");
        // 11900000004 is in range too, but it is not of this product's Bluetooth prefix, so
        // exactly 2 are listed.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"已发现 2 个设备\s*畅饮PRO\s*序列号\s*15800000001\s*畅饮PRO\s*序列号\s*15800000002"));
        await page.Locator("text=15800000001").First.ClickAsync();
        // A device found nearby has no installation sheet, so an empty Guid stands in the sheet's
        // place in the route.
        await Expect(page).ToHaveURLAsync(new Regex("/FilterActivate/15800000001/00000000-0000-0000-0000-000000000000$"));

        // A second-level filter for the first level is refused; the right one, typed by its number, goes in.
        await TapFilterAsync(page, "更换");
        await AppOnPhone.ScanAsync(page, FilterQrCode("d18c0cd58884b6248396d853906159fb"));
        // The scanned filter is second-level while the first filter's slot was tapped, so it is
        // refused and nothing is activated.
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("该滤芯不是1级滤芯");
        await page.ClickAsync(".m-dialog button:has-text('确认')");
        await TapFilterAsync(page, "更换");
        // Manual entry takes the filter's number instead of its QR code.
        await page.ClickAsync("#native-overlay button:text-is('手动输入')");
        await page.FillAsync(".m-dialog input", "F2026000004");
        await page.ClickAsync(".m-dialog button:has-text('确认')");
        await Expect(page.Locator("body")).ToContainTextAsync("一级滤芯激活成功");
        await page.Locator("button:has-text('开始激活')").ClickAsync();
        await Expect(page).ToHaveURLAsync(new Regex("/AgentsOne$"));
        // The back-end records the filter as Activated and bound to the purifier it went into.
        Assert.Equal((FilterActivationStates.Activated, "15800000001"), backend.Store.Data.Filters.Where(f => f.FilterNo == "F2026000004").Select(f => (f.State, f.DeviceNo)).Single());

        // A purifier that doesn't answer can't be locked for its filter.
        await page.ClickAsync(".d-flex.flex-column:has-text('更换换芯') button");
        await page.Locator("text=畅饮PRO").First.ClickAsync();
        await page.ClickAsync(".m-tab:has-text('附近设备')");
        await page.Locator("text=15800000002").First.ClickAsync();
        await Expect(page).ToHaveURLAsync(new Regex("/FilterActivate/15800000002/00000000-0000-0000-0000-000000000000$"));
        await TapFilterAsync(page, "更换");
        await page.ClickAsync("#native-overlay button:text-is('手动输入')");
        await page.FillAsync(".m-dialog input", "F2026000007");
        await page.ClickAsync(".m-dialog button:has-text('确认')");
        // The failure dialog comes only after the lock attempt on the silent purifier gives up, so
        // the wait is far longer than the default.
        await Expect(page.Locator(".m-dialog", new() { HasText = "锁机失败" })).ToBeVisibleAsync(new() { Timeout = 45_000 });
    }

    [Fact]
    public async Task ANonIotProductSkipsActivationBluetoothOffAsksToTurnItOnAndLinkDeviceMovesOnToPhotos()
    {
        // Bluetooth is off on the host for the whole test.
        await using var phone = await AppOnPhone.SignedInAsync(Mechanic, "/ProductSelect/false", "--bluetooth", "off");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.Locator("text=净饮壶").First.ClickAsync();
        // The non-IoT product's route ends in True.
        await Expect(page).ToHaveURLAsync(new Regex("/FindDevice/False/2090010001/True$"));
        await TypeSerialAsync(page, "11900000004");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"客户名称\s*上海明德小学"));
        await page.ClickAsync("button:has-text('提交')");
        // Submitting the sheet skips FilterActivate and goes straight to photos, with True as the
        // last segment.
        await Expect(page).ToHaveURLAsync(new Regex($"/InstallationPhoto/11900000004/{SheetOf11900000004}/True$"));
        await Expect(page.Locator("body")).ToContainTextAsync("拍摄安装照片");

        // Back to an IoT product's search by URL, where the nearby tab needs Bluetooth.
        await page.GotoAsync(phone.Url + "FindDevice/False/2060150001/False");
        await page.ClickAsync(".m-tab:has-text('附近设备')");
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync(new Regex(@"蓝牙开启提醒[\s\S]*请开启手机蓝牙"));

        await page.GotoAsync(phone.Url + "LinkDevice/11900000004");
        await Expect(page.Locator("body")).ToContainTextAsync("设备正在激活");
        // LinkDevice moves on by itself; its route to the photos carries only the serial.
        await Expect(page).ToHaveURLAsync(new Regex("/InstallationPhoto/11900000004$"), new() { Timeout = 15_000 });
    }
}
