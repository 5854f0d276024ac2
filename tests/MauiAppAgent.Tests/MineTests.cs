/*
 * Covers the Mine tab and the pages it leads to: personal data, the lock password, account
 * deletion, About with its site link and update download, the agreements and the hidden test-mode
 * toggle, messages, help and the product centre. Each test starts its own backend and phone. Some
 * tests change backend.Store.Data before or during the UI steps, and results are checked through
 * the store, the backend's API, the phone's preferences, its output log or files under
 * phone.DataFolder.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The Mine tab: personal data, the lock password, deleting the account, about and the update, the agreements and test mode, messages, help and the product centre.</summary>
public class MineTests
{
    private const string Manager = "13800000001";

    /// <summary>
    /// Mobile of a secondary agent, the role whose lock password the backend can verify.
    /// </summary>
    private const string SecondaryAgent = "13800000007";

    [Fact]
    public async Task TheMineTabOpensThePersonalData()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/Mine");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.ClickAsync("text=个人信息");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"姓名\s*王建国\s*性别\s*男[\s\S]*手机号\s*13800000001\s*用户类型\s*经理"));
    }

    [Fact]
    public async Task TheLockPasswordIsSetOverTheInitialOneAndThenChecked()
    {
        await using var phone = await AppOnPhone.SignedInAsync(SecondaryAgent, "/Settings");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.Locator(".m-card:has-text('锁机密码') button").ClickAsync();
        var inputs = page.Locator(".m-dialog input");
        // The dialog's three inputs are the current password, the new one and its repetition.
        await inputs.Nth(0).FillAsync("123456");
        await inputs.Nth(1).FillAsync("654321");
        await inputs.Nth(2).FillAsync("654321");
        await page.Locator(".m-dialog button:text-is('确认')").ClickAsync();
        // Setting the password takes two clicks: confirm in the form, then OK in a second dialog.
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("设置锁机密码失败，当前密码不正确");
        // After the failure the form keeps its new values, so only the current password is typed
        // again.
        await inputs.Nth(0).FillAsync("888888");
        await page.Locator(".m-dialog button:text-is('确认')").ClickAsync();
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        // `Last` takes the newest snackbar, since the failure's may still be on screen.
        await Expect(page.Locator(".m-snackbar").Last).ToHaveTextAsync("锁机密码设置成功！");

        var check = await backend.ClientOf(SecondaryAgent).PostAsJsonAsync("/api/v1/Agent/Secondary/VerifyDeviceLockPassWord", new { Id = Guid.Empty, PassWord = "654321" });
        // The backend answers "1" when the posted password matches the one just set.
        Assert.Equal("1", await check.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task TheAccountIsDeletedAfterBothConfirmations()
    {
        await using var phone = await AppOnPhone.SignedInAsync("13800000002", "/Settings");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.ClickAsync("text=注销账号");
        var overlay = page.Locator("#native-overlay");
        await Expect(overlay).ToContainTextAsync("您要退出注销账号吗？");
        await overlay.Locator("button:text-is('确认')").ClickAsync();
        // The first confirm only leads to a second, final prompt; the account goes only after
        // both.
        await Expect(overlay).ToContainTextAsync("这是最后一次提示");
        await overlay.Locator("button:text-is('确认')").ClickAsync();
        await Expect(page).ToHaveURLAsync(new Regex("/Login$"));
        // Once deleted, the mobile has no roles left in the store, and the app has returned to the
        // login page.
        Assert.Empty(backend.Store.RolesOf("13800000002"));
    }

    [Fact]
    public async Task AboutFindsTheUpdateDownloadsItAndHandsItToTheInstaller()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        // `with` replaces the update record. Its test version is set to what About shows, so the
        // first check below reports no update.
        backend.Store.Data.AppUpdate = backend.Store.Data.AppUpdate with { TestVersion = "1.0" };
        await using var phone = await AppOnPhone.StartAsync(await backend.SignedInAsync(Manager), backend.Url);
        var page = await phone.OpenAsync("/About");
        await Expect(page.Locator("body")).ToContainTextAsync("version 1.0");
        // Requests to the vendor site are answered with a canned body, and RunAndWaitForPageAsync
        // catches the page that the click opens.
        await page.Context.RouteAsync("https://www.vendor.example/**", route => route.FulfillAsync(new() { Body = "vendor" }));
        var site = await page.Context.RunAndWaitForPageAsync(() => page.ClickAsync("text=官方网站"));
        await site.WaitForLoadStateAsync();
        Assert.StartsWith("https://www.vendor.example", site.Url);

        await page.ClickAsync("text=版本更新");
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("已经是最新版本 1.0");

        // The store is read on each check, so raising the version between clicks makes the next
        // one offer an update.
        backend.Store.Data.AppUpdate = backend.Store.Data.AppUpdate with { TestVersion = "1.1" };
        await page.ClickAsync("text=版本更新");
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("版本号为：1.1");
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        // The dialog shows download progress; it reaches the full size of the served file.
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("512 KB/512 KB");
        // Waits for the phone's output to log the Android VIEW intent with a file-provider URI,
        // which is how the download is handed to the installer.
        await phone.WaitForOutputAsync("Android starts android.intent.action.VIEW content://com.AppAgent.dradelor.fileprovider/");
        // The saved package must be exactly 512 × 1024 = 524288 bytes, the size reported in the
        // dialog.
        Assert.Equal(512 * 1024, new FileInfo(Path.Combine(phone.DataFolder, "files", "com.AppAgent.dradelor.apk")).Length);

    }

    [Fact]
    public async Task TheAgreementsShowAndSixQuickTapsToggleTestMode()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/PrivacyAgreement");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator("body")).ToContainTextAsync("登录时我们收集您的手机号码");
        page = await phone.OpenAsync("/UserAgreement");
        await Expect(page.Locator("body")).ToContainTextAsync("本应用向代理商及其员工、技工提供");
        // Six clicks with no delay between them count as quick taps; fewer, or slower ones, would
        // not switch modes.
        await page.Locator(".m-card").First.ClickAsync(new() { ClickCount = 6, Delay = 0 });
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("已经切换到测试环境，重启应用后生效");
        // The switch is stored in the phone's preferences as "1" and takes effect only after a
        // restart.
        Assert.Equal("1", phone.Preferences["TestMode"]);
    }

    [Fact]
    public async Task AMessageIsReadWhenOpened()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/Messages");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"系统维护通知[\s\S]*新品上市"));
        await page.ClickAsync("text=系统维护通知");
        await Expect(page.Locator("body")).ToContainTextAsync("本周六22:00至24:00系统维护，期间暂停派工。");
        var message = backend.Store.Data.Messages[0];
        // Marking the message read is asynchronous. The loop polls the same store object up to 50
        // times at 100 ms, about five seconds, before asserting.
        for (var i = 0; i < 50 && !message.IsRead; i++)
        {
            await Task.Delay(100);
        }
        Assert.True(message.IsRead);
    }

    [Fact]
    public async Task HelpListsTheAppsQuestionsAndTheProductCentreACategorysProducts()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        await using var phone = await AppOnPhone.StartAsync(await backend.SignedInAsync(Manager), backend.Url);
        // The home screen's calls with the token are what give the help its user.
        var page = await phone.OpenAsync("/AgentsOne");
        // Waiting for a home figure makes sure those calls have finished before the test navigates
        // on.
        await Expect(page.Locator("body")).ToContainTextAsync("累计订单");
        await page.Locator("text=我的").Last.ClickAsync();
        await page.ClickAsync("text=帮助");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex("如何给新装的设备激活？[\\s\\S]*锁机密码忘记了怎么办？"));
        // Help shows only this app's questions, not the other app's.
        await Expect(page.Locator("body")).Not.ToContainTextAsync("其他应用的问题");

        page = await phone.OpenAsync("/Product");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"畅饮PRO\s*编号：2060130001"));
        await page.ClickAsync("text=商用净水");
        // Picking a category lists its products with number and price, and drops the products of
        // the default category.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"趣饮\s*编号：2070200001\s*￥8999"));
        await Expect(page.Locator("body")).Not.ToContainTextAsync("畅饮PRO");
    }
}
