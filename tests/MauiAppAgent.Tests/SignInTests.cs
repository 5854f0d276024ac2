/*
 * Runs the app's session flows in a browser against a back-end started in the test process: the
 * first launch's start page and agreements, sign-in by SMS code, a wrong code and an unknown
 * number, registration, and a token that is near expiry, refused or expired. Each test starts its
 * own back-end and an app on a fresh data folder; some first fill the app's preferences from
 * BackendOnLoopback.SignedInAsync so it starts signed in with a token of chosen expiry. Results
 * are checked on the page, in the preferences file and in the back-end's Store.
 */
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using Xunit;

namespace MauiAppAgent.Tests;

/// <summary>Boot, agreements, sign-in, registration and the session, against the back-end stand-in.</summary>
public class SignInTests
{
    /// <summary>
    /// A number that has an account in the seed, under agent A0001.
    /// </summary>
    private const string Manager = "13800000001";

    /// <summary>Types a number, ticks the consent and asks for a code, as the login form wants it.</summary>
    private static async Task RequestCodeAsync(IPage page, string mobile)
    {
        await page.FillAsync("input[placeholder=输入手机号]", mobile);
        // Without the tick, asking for a code opens the terms dialog first, as PushTests goes
        // through.
        await page.CheckAsync("input[type=checkbox]");
        await page.ClickAsync("text=获取验证码");
        // The countdown shows the code was sent, so the back-end's Store.Codes holds it before a
        // test reads it.
        await Assertions.Expect(page.GetByText("秒后重新获取")).ToBeVisibleAsync();
    }

    [Fact]
    public async Task SignedOutUserLandsOnLoginWhereTheAgreementsShow()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        // No preferences given, so the app sees a first launch.
        await using var phone = await AppOnPhone.StartAsync(backend: backend.Url);
        var page = await phone.OpenAsync("/");

        // The first launch shows the start page, and then the privacy statement on the login page.
        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/Boot$"));
        await page.ClickAsync("button:text-is('开始使用')");
        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/Login$"));
        await Assertions.Expect(page.GetByText("登录时我们收集您的手机号码")).ToBeVisibleAsync();
        // Agreeing closes the privacy statement; each link below opens its text again.
        await page.ClickAsync("button:text-is('同意')");
        await page.ClickAsync("a:text-is('服务协议')");
        await Assertions.Expect(page.GetByText("欢迎使用本应用")).ToBeVisibleAsync();
        await page.ClickAsync("button:text-is('同意')");
        await page.ClickAsync("a:text-is('隐私申明')");
        await Assertions.Expect(page.GetByText("登录时我们收集您的手机号码")).ToBeVisibleAsync();
    }

    [Fact]
    public async Task SignsInWithTheSmsCodeAndLandsOnTheHomeScreen()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        await using var phone = await AppOnPhone.StartAsync(backend: backend.Url);
        var page = await phone.OpenAsync("/Login");
        var login = page.Locator("button:text-is('登录')");

        // The button stays disabled until a number and a code are in.
        await Assertions.Expect(login).ToBeDisabledAsync();
        await RequestCodeAsync(page, Manager);
        await page.FillAsync("input[type=password]", backend.Store.Codes[Manager].Code);
        await page.PressAsync("input[type=password]", "End");
        await login.ClickAsync();

        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/AgentsOne$"));
        var preferences = phone.Preferences;
        // The Account preference holds the JSON of the account the back-end returned at sign-in.
        Assert.Contains("\"AgentNo\":\"A0001\"", preferences["Account"]);
        // Single also asserts the back-end issued exactly one refresh token.
        Assert.Equal(backend.Store.RefreshTokens.Single().Key, preferences["RefreshToken"]);
        // The client id that push logged on start is the one the sign-in stored on the account.
        Assert.Equal(Regex.Match(phone.Output, "Getui: push started, client id ([0-9a-f]{32})").Groups[1].Value, backend.Store.AccountOf(Manager).ClientId);
    }

    [Fact]
    public async Task WrongCodeOpensItsDialogAndANumberWithoutAccountGoesToTheErrorPage()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        await using var phone = await AppOnPhone.StartAsync(backend: backend.Url);
        var page = await phone.OpenAsync("/Login");
        const string stranger = "13700000000";

        await RequestCodeAsync(page, stranger);
        var code = backend.Store.Codes[stranger].Code;
        // Chooses a code that surely differs from the real one.
        await page.FillAsync("input[type=password]", code == "0000" ? "1111" : "0000");
        await page.PressAsync("input[type=password]", "End");
        await page.ClickAsync("button:text-is('登录')");
        await Assertions.Expect(page.GetByText("验证码输入错误，请重新输入")).ToBeVisibleAsync();
        // Closing the dialog keeps the code valid for the next try.
        await page.ClickAsync("text=确认");

        await page.FillAsync("input[type=password]", code);
        await page.PressAsync("input[type=password]", "End");
        await page.ClickAsync("button:text-is('登录')");
        // The right code for a number without an account ends on the error page, not the home
        // screen.
        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/LoginError$"));
        await Assertions.Expect(page.GetByText("该手机号未开通账号，请联系您的代理商")).ToBeVisibleAsync();
    }

    [Fact]
    public async Task RegistersANewNumberWhichThenSignsIn()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        await using var phone = await AppOnPhone.StartAsync(backend: backend.Url);
        var page = await phone.OpenAsync("/Login");

        await page.ClickAsync("a:text-is('注册')");
        await page.FillAsync("input[placeholder=输入用户名]", "吴新");
        await page.CheckAsync("input[type=checkbox]");
        await page.FillAsync("input[placeholder=输入手机号]", Manager);
        await page.ClickAsync("text=获取验证码");
        // A registered number is refused before any code is sent.
        await Assertions.Expect(page.GetByText("该手机号已注册，请直接登录")).ToBeVisibleAsync();

        await page.FillAsync("input[placeholder=输入手机号]", "13700000009");
        await page.ClickAsync("text=获取验证码");
        await Assertions.Expect(page.GetByText("秒后重新获取")).ToBeVisibleAsync();
        await page.FillAsync("input[type=password]", backend.Store.Codes["13700000009"].Code);
        await page.ClickAsync("button:text-is('注册')");

        await Assertions.Expect(page.GetByText("注册成功")).ToBeVisibleAsync();
        await Assertions.Expect(page.Locator("button:text-is('登录')")).ToBeVisibleAsync();
        // The new number gets exactly one role, under agent 未认证用户, with the name typed in.
        var role = Assert.Single(backend.Store.RolesOf("13700000009"));
        Assert.Equal(("未认证用户", "吴新"), (role.AgentName, role.EmployeeName));
    }

    [Fact]
    public async Task ATokenNearItsExpiryIsRefreshed()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        // A token that expires in 5 minutes counts as near expiry, so opening a page refreshes it.
        var preferences = await backend.SignedInAsync(Manager, DateTime.UtcNow.AddMinutes(5));
        await using var phone = await AppOnPhone.StartAsync(preferences, backend.Url);
        var page = await phone.OpenAsync("/AgentsOne");

        await Assertions.Expect(page.GetByText("累计订单")).ToBeVisibleAsync();
        // The count is the seed's, which loads only if the calls made with the refreshed token
        // succeed.
        await Assertions.Expect(page.Locator(".m-card--outlined", new() { HasText = "累计订单" })).ToContainTextAsync("4");
        var token = new System.IdentityModel.Tokens.Jwt.JwtSecurityToken(phone.Preferences["Token"]);
        // The refreshed token lives for more than an hour.
        Assert.True(token.ValidTo > DateTime.UtcNow.AddHours(1));

        // A refresh token that the back-end refuses: its message, and back to sign-in.
        preferences["RefreshToken"] = "refused";
        // Same stored account and near-expiry token, but a refresh token the back-end refuses.
        await using var refused = await AppOnPhone.StartAsync(preferences, backend.Url);
        page = await refused.OpenAsync("/AgentsOne");
        await Assertions.Expect(page.Locator(".m-snackbar").First).ToContainTextAsync("登录已失效，请重新登录");
        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/Login$"));
    }

    [Fact]
    public async Task AnExpiredTokenSendsTheUserBackToLoginWithTheStoredDataRemoved()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        // A token that expired two days ago takes the user back to sign-in.
        var preferences = await backend.SignedInAsync(Manager, DateTime.UtcNow.AddDays(-2));
        await using var phone = await AppOnPhone.StartAsync(preferences, backend.Url);
        var page = await phone.OpenAsync("/AgentsOne");

        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/Login$"));
        // None of the three keys is left in the preferences.
        Assert.Empty(phone.Preferences.Keys.Intersect(["Token", "RefreshToken", "Account"]));

        // With no token stored at all, a page that asks for it goes to sign-in too.
        await page.GotoAsync(phone.Url + "lease/index");
        // The same page, now with no token, ends on sign-in again.
        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/Login$"));
    }
}
