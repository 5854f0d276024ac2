/*
 * Drives the agent app in a browser as the manager account and checks each screen's outcome with
 * Playwright's retrying Expect assertions, then often again through the backend, either in its
 * store or through an HTTP client signed in as a mechanic account. Each test opens its own
 * signed-in phone with await using, so the phone is disposed when the test ends. The helpers wrap
 * the repeated gestures: typing a route, pressing a wizard's step button, opening the scanner and
 * filling a date picker with today's date. Regexes joined by [\s\S]* check that texts appear in a
 * given order, across line breaks.
 */
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The agent manager's todo and dispatch screens, on the seed data: arrival, the installation wizards, repair and relocation dispatch, the work-order lists.</summary>
public class TodoTests
{
    /// <summary>
    /// Sign-in of the agent manager that every test starts as; mechanic accounts appear only
    /// through backend.ClientOf.
    /// </summary>
    private const string Manager = "13800000001";

    /// <summary>Opens a route that no screen links to, as typing it would.</summary>
    private static Task GoAsync(AppOnPhone phone, IPage page, string path) => page.GotoAsync(phone.Url + path.TrimStart('/'));

    /// <summary>
    /// The :visible filter keeps the click off copies of the label that are not shown; callers pass
    /// the back or submit labels in place of the default next-step label.
    /// </summary>
    private static Task NextAsync(IPage page, string button = "下一步") => page.ClickAsync($"button:visible:has-text('{button}')");

    /// <summary>
    /// Opens the scan-confirm control first, then hands the code to AppOnPhone.ScanAsync; the first
    /// test passes both a full QR link and a bare tracking code through it.
    /// </summary>
    private static async Task ScanAsync(IPage page, string code)
    {
        await page.ClickAsync("button:has-text('扫码确认')");
        await AppOnPhone.ScanAsync(page, code);
    }

    /// <summary>
    /// Only the first date picker on the page is filled, as yyyy-MM-dd; the repair flow reaches the
    /// second picker with nth=1 itself.
    /// </summary>
    private static Task PickDateAsync(IPage page) => page.FillAsync(".m-date-picker input >> nth=0", DateTime.Today.ToString("yyyy-MM-dd"));

    [Fact]
    public async Task APackingOrderFoundByItsScannedTrackingCodeIsConfirmedAndThenShowsInTheRecord()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/Todo?tab=0");
        var (backend, page) = (phone.Backend, phone.Page);
        // The pending arrival row shows the packing order, its tracking code and the confirm
        // label, in that order.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"PO20261208001[\s\S]*TC20261208001[\s\S]*到货确认"));

        // A full QR link is scanned; the tracking code at its end leads to the packing order's
        // detail page.
        await ScanAsync(page, "http://qr.example/index.html#/QRcode/TC20261208001");
        await Expect(page).ToHaveURLAsync(new Regex("/PackingListDetails/PO20261208001$"));
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"畅饮\s*X2[\s\S]*08800000007[\s\S]*08800000008"));
        await page.ClickAsync("button:text-is('到货确认')");
        await Expect(page).ToHaveURLAsync(new Regex("/ArrivalConfirm/true/PO20261208001$"));

        await GoAsync(phone, page, "/ArrivalConfirmRecord");
        // The record holds two entries, the order just confirmed listed before the older one.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"共\s*2\s*条[\s\S]*PO20261208001[\s\S]*PO20261110001"));
        await page.ClickAsync("a:text-is('TC20261110001')");
        await Expect(page).ToHaveURLAsync(new Regex("/Order/Logistic/TC20261110001/13800000001/PO20261110001$"));
        await Expect(page.Locator("body")).ToContainTextAsync("快件已签收");
        // Confirmed once: scanning it again only warns.
        await GoAsync(phone, page, "/Todo?tab=0");
        // This time the bare tracking code is scanned, and it finds the same order.
        await ScanAsync(page, "TC20261208001");
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("跟踪单：PO20261208001已经确认过");
    }

    [Fact]
    public async Task TheInstallationWizardGivesAReceivedPackingOrdersDeviceToTheMechanic()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/InstallationDispatch");
        var (backend, page) = (phone.Backend, phone.Page);
        // The wizard opens on the customer step, each customer showing its count of installed
        // devices.
        await Expect(page.Locator(".m-list-item", new() { HasText = "上海明德小学" })).ToContainTextAsync("已安装：3 台");
        await NextAsync(page);
        // Pressing next with no customer chosen is refused with a snackbar, and the wizard stays
        // on that step.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请选择用户！");

        // A customer picked and then changed for another brings the other's addresses.
        await page.ClickAsync(".m-list-item:has-text('周先生')");
        await NextAsync(page);
        await Expect(page.Locator(".m-list-item", new() { HasText = "漕溪路66弄3号" })).ToBeVisibleAsync();
        await NextAsync(page, "上一步");
        await page.ClickAsync(".m-list-item:has-text('上海明德小学')");
        await NextAsync(page);
        await page.ClickAsync(".m-list-item:has-text('明德路8号')");
        await NextAsync(page);
        await PickDateAsync(page);
        await NextAsync(page);
        // The mechanic step also shows each mechanic's count of installed devices.
        await Expect(page.Locator(".m-list-item", new() { HasText = "张强" })).ToContainTextAsync("已安装：1 台");
        await page.ClickAsync(".m-list-item:has-text('张强')");
        await NextAsync(page);
        await page.ClickAsync(".m-list-item:has-text('PO20261110001')");
        await NextAsync(page);
        // Its other device already waits on a sheet.
        await Expect(page.Locator(".m-list-item", new() { HasText = "11900000004" })).ToHaveClassAsync(new Regex("m-disabled"));
        // Only the remaining device is picked, so the sheet carries exactly one device, as the
        // check below requires.
        await page.ClickAsync(".m-list-item:has-text('11900000005')");
        await NextAsync(page, "提交");
        await Expect(page.Locator("body")).ToContainTextAsync("提交成功");

        // pageSize=1000 puts all upcoming sheets of this mechanic account on one page, so Contains
        // sees every one.
        var upcoming = await backend.ClientOf("13800000003").GetFromJsonAsync<PagingResult<InstallSheetPagingResponse>>("/api/v1/Agent/Mechanic/InstallSheetUpcomingList?pageIndex=1&pageSize=1000");
        Assert.Contains(upcoming.Data, s => s.SourcePackingOrderNo == "PO20261110001" && s.InstallSheetDetailsDevice.Single().DeviceNo == "11900000005");
        await GoAsync(phone, page, "/AllWorkOrdersTabs");
        // Expands the first row, whose details must show the device just dispatched.
        await page.ClickAsync("button:has-text('mdi-chevron-down') >> nth=0");
        await Expect(page.GetByText("11900000005")).ToBeVisibleAsync();
    }

    [Fact]
    public async Task ANewDispatchRefusesADeviceThatWaitsOnASheetAndTakesOthersFromStockAndAPackingOrder()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/NewInstallationDispatch");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator(".m-list-item", new() { HasText = "上海明德小学" })).ToBeVisibleAsync();
        // The first customer, address and mechanic and the days from today come chosen.
        for (var step = 1; step <= 4; step++)
        {
            await NextAsync(page);
            // Each press must complete exactly one more step, so the loop leaves the wizard on the
            // device step with four steps complete.
            await Expect(page.Locator(".m-stepper__step--complete")).ToHaveCountAsync(step);
        }
        // Stock cards nest; :not(:has(.m-card)) keeps only the innermost card holding the number,
        // so the checkbox found is that device's own.
        ILocator Stock(string deviceNo) => page.Locator(".m-card:not(:has(.m-card))", new() { HasText = deviceNo }).Locator("input[type=checkbox]");

        await page.ClickAsync("button:has-text('来自库存')");
        // A search that matches no device lists none.
        await Expect(Stock("11900000004")).ToBeVisibleAsync();
        var search = page.Locator(".m-dialog input[placeholder=请输入要查询的内容]");
        await search.FillAsync("无此设备");
        await search.PressAsync("Enter");
        await Expect(Stock("11900000004")).ToHaveCountAsync(0);
        // Clearing the search and pressing Enter lists the devices again, so the device can be
        // checked.
        await search.FillAsync("");
        await search.PressAsync("Enter");
        await Stock("11900000004").ClickAsync();
        await page.ClickAsync("button:has-text('确定')");
        await NextAsync(page);
        // The device already on a sheet can be picked; it is only refused when the wizard moves
        // on.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("设备11900000004已派工，请勿重复派工");

        // Removes the picked device before choosing again.
        await page.ClickAsync("text=mdi-delete");
        await page.ClickAsync("button:has-text('来自库存')");
        // Clicking the earlier device again leaves it unchecked: the assertion below shows only
        // the other two devices reach the sheet.
        await Stock("11900000004").ClickAsync();
        await Stock("15800000011").ClickAsync();
        await page.ClickAsync("button:has-text('确定')");
        await page.ClickAsync("button:has-text('来自装箱单')");
        await page.ClickAsync(".m-list-item:has-text('11900000005')");
        await page.ClickAsync("button:visible:has-text('确定')");
        await NextAsync(page);
        await Expect(page.Locator("body")).ToContainTextAsync("提交成功");
        // The sheet just submitted is taken as the last install sheet of the first agent in the
        // store.
        var sheet = backend.Store.Data.Agents[0].InstallSheets.Last();
        // One tuple assert checks the device order (packing-order device before stock device), the
        // mechanic and that a hand-built dispatch is recorded as Artificial.
        Assert.Equal(("11900000005,15800000011", "张强", InstallSheetSourceTypes.Artificial), (string.Join(",", sheet.InstallSheetDetailsDevice.Select(d => d.DeviceNo)), sheet.MechanicName, sheet.SourceType));
        // Its packing order no longer waits for a sheet.
        await GoAsync(phone, page, "/ArrivalConfirmRecord");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"共\s*0\s*条"));
    }

    [Fact]
    public async Task ALeasesDeviceIsGivenToTheMechanicFromTheLeaseWizard()
    {
        // The route carries the lease's id, and the wizard starts at its date step.
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/InstallationDispatchLease/00000009-0000-4000-8000-000000000002");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator(".m-date-picker")).ToBeVisibleAsync();
        await NextAsync(page);
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请选择日期！");

        await PickDateAsync(page);
        await NextAsync(page);
        await page.ClickAsync(".m-list-item:has-text('张强')");
        await NextAsync(page);
        // page.ClickAsync is strict, so the device table must hold a single checkbox here.
        await page.ClickAsync(".m-data-table input[type=checkbox]");
        await NextAsync(page, "提交");
        await Expect(page.Locator("body")).ToContainTextAsync("提交成功");

        var agent = backend.Store.Data.Agents[0];
        // Dispatching marks the lease's device as IsDispatch in the store; Single() also demands
        // that the lease's first device type holds one device.
        Assert.True(agent.Leases.Single(l => l.LeaseNo == "L0002").DeviceTypes[0].DevicesDetails.Single().IsDispatch);
        var sheet = agent.InstallSheets.Last();
        // The sheet is recorded with the LeaseOrder source and the lease's customer.
        Assert.Equal(("15800000011", InstallSheetSourceTypes.LeaseOrder, "上海明德小学"), (sheet.InstallSheetDetailsDevice.Single().DeviceNo, sheet.SourceType, sheet.CustomerName));
    }

    [Fact]
    public async Task RepairAndRelocationAreDispatchedToAMechanicWhoThenHasThem()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/MaintenanceDetails");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"您有\s*1\s*条维修待办[\s\S]*RS20261211001"));
        await GoAsync(phone, page, "/RelocationDetails");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"您有\s*1\s*条移装待办[\s\S]*RL20261211001"));

        // The repair goes to the mechanic who handled it, who comes chosen; the relocation to the other one.
        foreach (var (tab, other) in new[] { (1, false), (3, true) })
        {
            await GoAsync(phone, page, $"/Todo?tab={tab}");
            await page.ClickAsync("button:has-text('立即派工')");
            // Both flows open with a mechanic already checked.
            await Expect(page.Locator("body")).ToContainTextAsync("已为您自动勾选");
            if (other)
            {
                // A search that matches no one lists no one.
                await page.FillAsync("input[placeholder=请输入要查询的内容]", "无此人");
                await page.PressAsync("input[placeholder=请输入要查询的内容]", "Enter");
                await Expect(page.Locator("label.m-radio")).ToHaveCountAsync(0);
                // A search starts the choice over; the mechanic is checked on the step that shows them, the dates on theirs.
                await page.FillAsync("input[placeholder=请输入要查询的内容]", "刘");
                await page.PressAsync("input[placeholder=请输入要查询的内容]", "Enter");
                await Expect(page.Locator("body")).Not.ToContainTextAsync("已为您自动勾选");
                await NextAsync(page);
                // After the search, pressing next without a checked mechanic is refused.
                await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请先选择上门移装技工！");
                await page.ClickAsync("label.m-radio >> nth=0");
            }
            await NextAsync(page);
            // Whichever path led here, the mechanic step is the only one complete.
            await Expect(page.Locator(".m-stepper__step--complete")).ToHaveCountAsync(1);
            if (!other)
            {
                // An end before the start is refused; back at the dates, it is put right.
                await page.FillAsync(".m-date-picker input >> nth=1", DateTime.Today.ToString("yyyy-MM-dd"));
                // This press submits; the refusal comes back in the page, and the chevron then
                // returns to the dates.
                await NextAsync(page);
                await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"提交失败\s*上门结束日期不能早于开始日期"));
                await page.ClickAsync("text=mdi-chevron-left");
                // An end three days after today puts the dates right.
                await page.FillAsync(".m-date-picker input >> nth=1", DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"));
            }
            if (other)
            {
                // For the relocation, a start of yesterday is caught on the date step itself;
                // .Last reads the newest snackbar.
                await page.FillAsync(".m-date-picker input >> nth=0", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
                await NextAsync(page);
                await Expect(page.Locator(".m-snackbar").Last).ToContainTextAsync("开始日期比今天早");
                // Resets the start to today so the next press can go on.
                await PickDateAsync(page);
            }
            // Submits the flow with valid dates.
            await NextAsync(page);
            await Expect(page.Locator("body")).ToContainTextAsync("提交成功");
        }

        // The outcome is read back from two mechanic accounts, matching the loop sending repair
        // and relocation to different mechanics.
        var repairs = await backend.ClientOf("13800000003").GetFromJsonAsync<PagingResult<RepairSheetPagingResponse>>("/api/v1/Agent/Mechanic/RepairSheetList");
        Assert.Contains("RS20261120001", repairs.Data.Select(r => r.RepairSheetNo));
        var relocations = await backend.ClientOf("13800000004").GetFromJsonAsync<PagingResult<DeviceRelocationPagingResponse>>("/api/v1/Agent/Mechanic/RelocationList");
        // Single() also demands that this mechanic holds exactly one relocation.
        Assert.Equal("RL20261210001", relocations.Data.Single().RelocationNo);
    }

    [Fact]
    public async Task TheRenewalTabShowsTheOverdueRentAndTheInstallationTodoTheWaitingSheet()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/Todo?tab=2");
        var (backend, page) = (phone.Backend, phone.Page);
        // The renewal tab shows the overdue days, the lease number, the remaining rent and the
        // instalment period, in that order.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"周先生\s*超期12天[\s\S]*L0001[\s\S]*剩余租金\s*300元\s*期数\s*第3期"));

        await GoAsync(phone, page, "/InstallationDetails");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"您有\s*1\s*条安装派工信息[\s\S]*11900000004\s*畅饮（温热款）\s*未安装"));
    }

    [Fact]
    public async Task AllWorkOrdersListsTheInstallationRepairAndRelocationSheets()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/AllWorkOrdersTabs");
        var (backend, page) = (phone.Backend, phone.Page);
        var body = page.Locator("body");
        // Each tab lists its sheets grouped by status, the regex fixing the order of the groups.
        await Expect(body).ToContainTextAsync(new Regex(@"未安装\s*技工\s*张强[\s\S]*已安装"));
        await page.ClickAsync("button.m-tab:has-text('维修派工')");
        // Repair sheets run from pending through dispatched to done, the dispatched one naming its
        // mechanic and repair number.
        await Expect(body).ToContainTextAsync(new Regex(@"待处理[\s\S]*RS20261211001[\s\S]*已派工\s*技工\s*张强\s*报修单号\s*RS20261210001[\s\S]*已完成[\s\S]*RS20261120001"));
        await page.ClickAsync("button.m-tab:has-text('移装派工')");
        // Relocation sheets run through four status groups, each holding a different relocation
        // number.
        await Expect(body).ToContainTextAsync(new Regex(@"待移装[\s\S]*RL20261211001[\s\S]*待转移[\s\S]*RL20261210001[\s\S]*已派工\s*技工\s*张强[\s\S]*RL20261209001"));
    }
}
