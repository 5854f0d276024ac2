using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The mechanic 张强's todo: the sheets dispatched to him, and handling a repair and a relocation.</summary>
public class MechanicTodoTests
{
    /// <summary>
    /// Mobile the mechanic signs in with; this is the mechanic the lease tests see preselected for
    /// dispatch.
    /// </summary>
    private const string Mechanic = "13800000003";

    /// <summary>
    /// Posts the paging query as the manager's account with PageSize int.MaxValue, so every row
    /// comes back on page 1 and the caller can pick one sheet by its number.
    /// </summary>
    private static async Task<PagingResult<T>> AgentsListAsync<T>(BackendOnLoopback backend, string path) =>
        await (await backend.ClientOf("13800000001").PostAsJsonAsync(path, new { PageIndex = 1, PageSize = int.MaxValue })).Content.ReadFromJsonAsync<PagingResult<T>>();

    [Fact]
    public async Task TheThreeTabsListTheSheetsDispatchedToTheMechanicAndOpenAnInstallationsDevices()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Mechanic, "/mechanic/todo/index/0");
        var (backend, page) = (phone.Backend, phone.Page);
        // Each tab's badge must show one sheet dispatched to this mechanic.
        foreach (var (tab, count) in new[] { ("安装", "1"), ("维修", "1"), ("移装", "1") })
        {
            await Expect(page.Locator(".m-tab", new() { HasText = tab }).Locator(".m-badge__badge")).ToHaveTextAsync(count);
        }
        // Playwright locators are strict, so this click needs exactly one panel header on the
        // install tab.
        await page.Locator(".m-expansion-panel__header").ClickAsync();
        // The expanded panel lists product, quantity, serial and the device's activation state in
        // that order.
        await Expect(page.Locator(".m-expansion-panel__content")).ToContainTextAsync(new Regex(@"畅饮（温热款）\s*x 1\s*11900000004\s*未激活"));

        await page.ClickAsync(".m-tab:has-text('维修')");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"RS20261210001[\s\S]*15800000002"));
        await page.ClickAsync(".m-tab:has-text('移装')");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"02900000003[\s\S]*移机地址\s*上海市\s*上海市\s*闵行区\s*七莘路1号"));
    }

    [Fact]
    public async Task AMechanicHandlesTheRepairOfATypedDeviceAndTheAgentSeesItProcessed()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Mechanic, "/mechanicTodo/RepairSheetFrom");
        var (backend, page) = (phone.Backend, phone.Page);
        // The same field takes a typed serial or a scanned code; Enter starts the lookup.
        const string deviceField = "input[placeholder=请手动输入SN或者扫描二维码识别]";
        // A device without a repair for him.
        await page.FillAsync(deviceField, "15800000001");
        await page.PressAsync(deviceField, "Enter");
        // Looking up a device with no repair sheet for this mechanic leaves the form empty and
        // raises this message.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("未查询到有效的维修单");

        await page.FillAsync(deviceField, "15800000002");
        await page.PressAsync(deviceField, "Enter");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"报修单号\s*RS20261210001"));
        await page.ClickAsync("button:has-text('提交')");
        // Submitting before a handling type is ticked is refused.
        await Expect(page.Locator(".m-snackbar", new() { HasText = "请选择类型" })).ToBeVisibleAsync();
        await page.CheckAsync("label.m-checkbox:has-text('维修') input");
        // Several inputs share this placeholder: `nth=2` takes the handling content and `nth=0`
        // the fee, as the stored sheet confirms.
        await page.FillAsync("input[placeholder=请输入内容] >> nth=2", "更换进水阀");
        // A fee of three decimals is refused and not sent.
        await page.FillAsync("input[placeholder=请输入内容] >> nth=0", "120.125");
        await page.ClickAsync("button:has-text('提交')");
        await Expect(page.Locator(".m-snackbar", new() { HasText = "请输入正确的费用金额" })).ToBeVisibleAsync();
        // A whole amount passes the check that refused three decimals.
        await page.FillAsync("input[placeholder=请输入内容] >> nth=0", "120");
        await page.ClickAsync("button:has-text('提交')");
        await Expect(page.Locator("body")).ToContainTextAsync("维修单已提交成功");

        var sheet = (await AgentsListAsync<RepairSheetPagingResponse>(backend, "/api/v1/Agent/RepairSheet/Paging")).Data.Single(r => r.RepairSheetNo == "RS20261210001");
        // Joining the types with commas and expecting "Repair" proves that exactly one type was
        // stored, the one ticked.
        Assert.Equal((RepairSheetStatusTypes.Processed, 120m, "更换进水阀", "Repair"), (sheet.Status, sheet.RepairFees, sheet.HandleContent, string.Join(",", sheet.RepairSheetTypes)));
    }

    [Fact]
    public async Task AMechanicRelocatesAScannedDeviceAndTheAgentSeesItComplete()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Mechanic, "/mechanicTodo/RelocationFrom");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.ClickAsync("text=mdi-crop-free");
        // After the scan icon is clicked, ScanAsync feeds the code to the page as if it had been
        // scanned, which fills in the relocation.
        await AppOnPhone.ScanAsync(page, "02900000003");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"申请人\s*陈老师[\s\S]*新地址\s*上海市上海市闵行区七莘路1号"));
        await page.FillAsync("input[placeholder=请输入内容]", "80.125");
        await page.ClickAsync("button:has-text('提交')");
        // The relocation fee is checked by the same rule as the repair fee: three decimals are
        // refused.
        await Expect(page.Locator(".m-snackbar", new() { HasText = "请输入正确的费用金额" })).ToBeVisibleAsync();
        await page.FillAsync("input[placeholder=请输入内容]", "80");
        await page.ClickAsync("button:has-text('提交')");
        await Expect(page.Locator("body")).ToContainTextAsync("移装单已提交成功");

        var relocation = (await AgentsListAsync<DeviceRelocationPagingResponse>(backend, "/api/v1/Agent/DeviceRelocation/Paging")).Data.Single(r => r.RelocationNo == "RL20261209001");
        // The sheet is found by its own number, and must be complete and carry the fee of 80 typed
        // in.
        Assert.Equal((DeviceRelocationStatusTypes.Complete, 80m), (relocation.Status, relocation.RepairFees));
    }

    [Fact]
    public async Task TechnicianDefaultOffersTheServiceContact()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Mechanic, "/TechnicianDefault");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator("body")).ToContainTextAsync("还没有技工呢~");
        await page.ClickAsync("button:has-text('联系客服')");
        // The dialog shows the contact's name and number followed by the cancel and call buttons,
        // in that order.
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync(new Regex(@"小张\s*13900000000\s*取消\s*拨打"));
    }
}
