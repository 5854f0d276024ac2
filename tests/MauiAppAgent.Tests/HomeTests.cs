/*
 * Checks what the signed-in app's home screen and workbench show for the seed data. Each test gets
 * its own backend and browser-driven phone from AppOnPhone.SignedInAsync, and `await using`
 * disposes them, so the tests share no state. The first test reads the home screen's badges, order
 * cards, device rings, filter-life bands and alarm chart, then follows the bottom navigation to
 * the workbench. The second expects a popup in the native overlay. The theory compares each role's
 * grid of common functions and whether it gets the staff entry.
 */
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using Xunit;

namespace MauiAppAgent.Tests;

/// <summary>The home screen and the workbench of a signed-in user, with the seed data's figures.</summary>
public class HomeTests
{
    [Fact]
    public async Task HomeShowsTheFiguresOfTheManagersAgentAndItsNavigationLeadsToTheWorkbench()
    {
        await using var phone = await AppOnPhone.SignedInAsync("13800000001", "/AgentsOne");
        var (backend, page) = (phone.Backend, phone.Page);

        // Each tuple pairs a badge label with the count its bubble must show; the count is
        // compared as exact text.
        foreach (var (badge, count) in new[] { ("收货", "1"), ("维修", "1"), ("租赁", "1") })
        {
            await Assertions.Expect(page.Locator(".m-badge", new() { HasText = badge }).Locator(".m-badge__badge")).ToHaveTextAsync(count);
        }
        // ToHaveTextAsync with a Regex searches within the card's text, so the label, the figure
        // and the unit only need to appear in order with optional whitespace.
        await Assertions.Expect(page.Locator(".m-card--outlined", new() { HasText = "今日订单" })).ToHaveTextAsync(new Regex(@"今日订单\s*1\s*条"));
        await Assertions.Expect(page.Locator(".m-card--outlined", new() { HasText = "累计订单" })).ToHaveTextAsync(new Regex(@"累计订单\s*4\s*条"));
        foreach (var (ring, count) in new[] { ("离线设备", "1/7"), ("锁机设备", "1/7"), ("未安装", "3/7") })
        {
            await Assertions.Expect(page.Locator(".m-progress-circular", new() { HasText = ring })).ToHaveTextAsync(new Regex($@"%\s*{count.Replace("/", @"\s*/")}\s*{ring}"));
        }
        foreach (var (band, count) in new[] { ("50~100%", 10), ("5~50%", 2), ("0~5%", 2) })
        {
            // The `^\s*寿命` anchor only matches a container whose text starts with the band, so a
            // larger enclosing container is not picked; the band strings go into the regex
            // unescaped, which works because they have no regex metacharacters.
            await Assertions.Expect(page.Locator(".m-container", new() { HasTextRegex = new Regex($@"^\s*寿命\s*{band}") })).ToHaveTextAsync(new Regex($@"寿命\s*{band}\s*{count}\s*只"));
        }
        // The chart's options appear as JSON text inside the element; `[\s\S]*` spans line breaks
        // between the sub-text and the alarm entry with value 2.
        await Assertions.Expect(page.Locator(".m-echarts")).ToContainTextAsync(new Regex(@"""SubText"": ""3个""[\s\S]*""Value"": 2,\s*""Name"": ""进水TDS故障告警"""));

        // The `>>` chain first finds the nav element and then the text inside it, so a workbench
        // link elsewhere on the page is not clicked.
        await page.ClickAsync("nav >> text=工作台");
        await Assertions.Expect(page).ToHaveURLAsync(new Regex("/Workbench$"));
    }

    [Fact]
    public async Task AMechanicWhoseCertificateExpiredGetsThePopup()
    {
        await using var phone = await AppOnPhone.SignedInAsync("13800000004", "/AgentsOne");
        var (backend, page) = (phone.Backend, phone.Page);

        await Assertions.Expect(page.Locator("#native-overlay")).ToContainTextAsync("技工证书已过期");
    }

    [Theory]
    [InlineData("13800000005", "商机报备 订单管理 派工 待办事项 设备管理 客户信息 租赁业务 售后业务 全部工单", true)]
    [InlineData("13800000006", "商机报备 订单管理 待办事项 租赁业务 客户信息", false)]
    [InlineData("13800000003", "待办事项 设备管理 新机安装 更换滤芯", false)]
    public async Task TheWorkbenchOffersTheGridOfTheSignedInRole(string mobile, string items, bool organisation)
    {
        await using var phone = await AppOnPhone.SignedInAsync(mobile, "/Workbench");
        var (backend, page) = (phone.Backend, phone.Page);

        var common = page.Locator(".m-card", new() { HasText = "常用功能" });
        await Assertions.Expect(common).ToBeVisibleAsync();
        // Inner texts are trimmed before being joined by single spaces, so the comparison depends
        // on the link order but not on whitespace inside each link.
        Assert.Equal(items, string.Join(" ", (await common.Locator("a").AllInnerTextsAsync()).Select(text => text.Trim())));
        // True only when exactly one element has the staff text; none, or more than one, gives
        // false.
        Assert.Equal(organisation, await page.GetByText("我的员工").CountAsync() == 1);
    }
}
