using System.Diagnostics;
using System.Text.RegularExpressions;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>Push through the Getui binding on the Android stand-in, and the examples of the push bindings that the app doesn't call.</summary>
public class PushTests
{
    private const string Manager = "13800000001";

    private static string ClientId(AppOnPhone phone) => Regex.Match(phone.Output, "Getui: push started, client id ([0-9a-f]{32})").Groups[1].Value;

    [Fact]
    public async Task AgreeingToTheTermsStartsPushWhoseDeviceTokenReachesTheAppsIntentService()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        await using var phone = await AppOnPhone.StartAsync(backend: backend.Url);
        var page = await phone.OpenAsync("/Login");
        await page.FillAsync("input[placeholder=输入手机号]", Manager);
        await page.ClickAsync("text=获取验证码");
        // The privacy statement that the terms open shows over them, and closes.
        await page.ClickAsync(".m-dialog a:has-text('隐私申明')");
        await page.Locator(".m-dialog:has-text('登录时我们收集您的手机号码') button:text-is('拒绝')").ClickAsync();
        await page.Locator(".m-dialog:has-text('请阅读并同意以下条款') button:text-is('同意')").ClickAsync();
        await page.ClickAsync("text=获取验证码");

        await phone.WaitForOutputAsync("Getui: push started");
        // ReceiveDeviceTokenService writes the token without ending its line; signing in (which logs the client id) ends it.
        await Expect(page.GetByText("秒后重新获取")).ToBeVisibleAsync();
        await page.FillAsync("input[type=password]", backend.Store.Codes[Manager].Code);
        await page.PressAsync("input[type=password]", "End");
        await page.ClickAsync("button:text-is('登录')");
        await phone.WaitForOutputAsync("deviceToken:");
        // The intent service's device token ends where the sign-in's log line (deviceToken: the client id) begins.
        var logged = Regex.Match(phone.Output, @"([0-9a-f]{32})\[AliLog\] [^\n]*deviceToken:([0-9a-f]{32})");
        Assert.True(logged.Success, phone.Output);
        Assert.Equal(ClientId(phone), logged.Groups[2].Value);
        Assert.NotEqual(ClientId(phone), logged.Groups[1].Value);
    }

    [Fact]
    public async Task EachUnusedPushBindingsExamplePrintsWhatCameBack()
    {
        using var examples = Process.Start(new ProcessStartInfo("dotnet", [typeof(PushExamples.Program).Assembly.Location]) { RedirectStandardOutput = true })!;
        var output = await examples.StandardOutput.ReadToEndAsync();
        await examples.WaitForExitAsync();

        Assert.Equal(0, examples.ExitCode);
        Assert.Matches("Honor push token: [0-9a-f]{32}\n", output);
        Assert.Contains("Selvabex push turned on, state 0\n", output);
        Assert.Contains("Xiaomi push configuration: PushConfiguration, HMS True, FCM False\n", output);
        Assert.Contains("HMS profile: HmsProfile, supported False\n", output);
    }
}
