/*
 * Drives the after-sales screens in a browser against a back-end started from its seed, signed in
 * as one number, and checks the repair and relocation tabs, their detail pages and the relocation
 * audit dialog. Each test builds its own back-end and host through AppOnPhone.SignedInAsync and
 * disposes both with await using, so no state passes between tests. The rejection test also reads
 * the back-end's Store to check what the audit wrote.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using TortaBex.Application.Enums.AfterSales;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The manager 王建国's after-sales: the repair and relocation tabs by status, the device in a repair's and a relocation's details, and a relocation application rejected with a remark.</summary>
public class AfterSalesTests
{
    /// <summary>
    /// The mobile number that every test here signs in as; BackendOnLoopback.SignedInAsync looks
    /// the account up by it.
    /// </summary>
    private const string Manager = "13800000001";

    [Fact]
    public async Task TheRepairAndRelocationTabsListTheSheetsByStatus()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/AfterSales");
        var (backend, page) = (phone.Backend, phone.Page);
        // The default tab must list both repair numbers, and the regex also requires the first
        // before the second; the Not check below shows that another sheet is left out.
        await Expect(page.Locator(".m-tab-item")).ToContainTextAsync(new Regex("RS20261210001[\\s\\S]*RS20261120001"));
        await Expect(page.Locator(".m-tab-item")).Not.ToContainTextAsync("RS20261211001");
        // Switching to 已派单 must drop one sheet while keeping the other, which shows that the list
        // is filtered by status.
        await page.ClickAsync("text=已派单");
        await Expect(page.Locator(".m-tab-item")).Not.ToContainTextAsync("RS20261120001");
        await Expect(page.Locator(".m-tab-item")).ToContainTextAsync("RS20261210001");

        // The relocation tab gets the same status check with relocation sheets.
        await page.ClickAsync("text=移装");
        await Expect(page.Locator(".m-tab-item")).ToContainTextAsync("RL20261212001");
        await page.ClickAsync("text=已派单");
        await Expect(page.Locator(".m-tab-item")).Not.ToContainTextAsync("RL20261212001");
        await Expect(page.Locator(".m-tab-item")).ToContainTextAsync("RL20261209001");
    }

    [Fact]
    public async Task ARepairsAndARelocationsDetailsShowTheirDevice()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/AfterSales");
        var (backend, page) = (phone.Backend, phone.Page);
        // The :not(:has(.m-card)) filter picks the innermost card holding the number, so the 详情
        // button clicked is that sheet's and not one in an enclosing card.
        await page.Locator(".m-card:not(:has(.m-card))", new() { HasText = "RS20261210001" }).Locator("button:has-text('详情')").ClickAsync();
        // [\s\S]* spans line breaks between the device block and the repair fields, while \s*
        // allows only whitespace between a label and its value.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"畅饮PRO\s*客厅\s*周先生[\s\S]*报修类型\s*维修\s*故障描述\s*出水流量变小[\s\S]*技工\s*张强"));

        await page.GoBackAsync();
        // 移装 loads its list twice at once, so the test taps only once 已派单's list has replaced both.
        await page.ClickAsync("text=移装");
        await Expect(page.Locator(".m-tab-item")).ToContainTextAsync("RL20261212001");
        await page.ClickAsync("text=已派单");
        await Expect(page.Locator(".m-tab-item")).Not.ToContainTextAsync("RL20261212001");
        await page.Locator(".m-card:not(:has(.m-card))", new() { HasText = "RL20261209001" }).Locator("button:has-text('详情')").ClickAsync();
        // The relocation's details must show both its current address and its new one.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"上海明德小学[\s\S]*地址\s*上海市上海市浦东新区明德路8号\s*新地址\s*上海市上海市闵行区七莘路1号"));
    }

    [Fact]
    public async Task ARelocationApplicationIsRejectedWithARemark()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/Relocations");
        var (backend, page) = (phone.Backend, phone.Page);
        // Playwright's strict mode makes this click fail if more than one arrow button matches, so
        // the list must hold a single application here.
        await page.Locator("button:has-text('mdi-arrow-right')").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"转移安装位置\s*上海市上海市闵行区莘庄路26号\s*备注信息\s*搬家"));
        await page.Locator("button:has-text('去处理')").ClickAsync();
        await page.Locator(".m-dialog select").SelectOptionAsync(new Microsoft.Playwright.SelectOptionValue { Label = "拒绝" });
        await page.FillAsync(".m-dialog textarea", "新地址不在服务范围");
        await page.Locator(".m-dialog button:has-text('保存')").ClickAsync();
        // Saving opens a second dialog asking for confirmation, hence .Last.
        await Expect(page.Locator(".m-dialog").Last).ToContainTextAsync("是否拒绝此移装申请？");
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        await page.ClickAsync("text=已驳回");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"RL20261212001\s*拒绝"));
        // The audit must have stored both the rejected status and the typed remark; the tuple
        // compares them in one assertion, so a failure shows both.
        var relocation = backend.Store.Data.Agents[0].Relocations.Single(r => r.RelocationNo == "RL20261212001");
        Assert.Equal((DeviceRelocationStatusTypes.Reject, "新地址不在服务范围"), (relocation.Status, relocation.AuditRemark));

        // Audited once, it is not audited again.
        await page.GoBackAsync();
        // Saving the same application again must be refused by the back-end, and the app shows
        // that failure in a snackbar.
        await page.Locator("button:has-text('去处理')").ClickAsync();
        await page.Locator(".m-dialog button:has-text('保存')").ClickAsync();
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        await Expect(page.Locator(".m-snackbar").Last).ToContainTextAsync("失败，移装申请不存在或已审核");
    }
}
