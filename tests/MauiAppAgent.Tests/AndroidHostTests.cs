/*
 * Starts the Android host program through AppOnPhone and checks in a browser that failed requests
 * and page exceptions reach the host's output. It also checks that a native popup drawn in
 * #native-overlay passes its confirmation back to the app.
 */
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using Xunit;

namespace MauiAppAgent.Tests;

/// <summary>The app starts on the Android host and shows in a browser, with its native pages over it.</summary>
public class AndroidHostTests
{

    [Fact]
    public async Task ShowsLoginAndStaysOnItWhenTheBackEndCannotBeReached()
    {
        // No back-end address is given, so the code request cannot be sent, and the test waits for
        // the FlurlHttpException in the host's output.
        await using var phone = await AppOnPhone.StartAsync();
        var page = await phone.OpenAsync("/Login");

        await page.FillAsync("input >> nth=0", "13800000000");
        await page.CheckAsync("input[type=checkbox]");
        await page.ClickAsync("text=获取验证码");
        await phone.WaitForOutputAsync("FlurlHttpException");

        await Assertions.Expect(page.GetByText("获取验证码")).ToBeVisibleAsync();
        // The countdown text never appears, so the failed request did not start the resend timer.
        Assert.Equal(0, await page.GetByText("秒后重新获取").CountAsync());

        // What a page throws shows in the host's log, as in the phone's.
        await page.GotoAsync(phone.Url + "LockDeviceListByLease/00000009-0000-4000-8000-000000000001/L0001/abc");
        await phone.WaitForOutputAsync("Unhandled exception: The input is not a valid Base-64 string");
    }

    [Fact]
    public async Task SignOutPopupShowsOverTheWebViewAndItsConfirmReachesTheApp()
    {
        // The preferences are seeded as if signed in, so /Settings opens without signing in first.
        await using var phone = await AppOnPhone.StartAsync(new() { ["Account"] = "{}", ["Token"] = "stored" });
        var page = await phone.OpenAsync("/Settings");

        await page.ClickAsync("text=退出登录");
        var overlay = page.Locator("#native-overlay");
        await Assertions.Expect(overlay).ToContainTextAsync("您要退出登录吗？");
        await overlay.GetByText("确认").ClickAsync();

        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/Login$"));
        await Assertions.Expect(overlay).ToBeHiddenAsync();
        // Signing out must have removed the token from the stored preferences file.
        Assert.DoesNotContain("Token", File.ReadAllText(Path.Combine(phone.DataFolder, "preferences.json")));
    }
}
