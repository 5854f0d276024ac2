/*
 * Drives the device workbench screens in a browser against a seeded back-end, signed in as the
 * manager number. The tests cover the device lists and their tabs, a stock transfer to a secondary
 * agent, a device's run figures, charts and details, the older list screens, locking and unlocking
 * a lease's device, and alarms. Checks mix text on the page with reads of the back-end's Store:
 * the device's owner after a transfer, its lock status after each command, and the readings that
 * the yearly chart is built from.
 */
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The manager 王建国 at the device workbench: the lists, a device's run status, charts and details, the older screens, locking and alarms.</summary>
public class DeviceWorkbenchTests
{
    /// <summary>
    /// The number that every test here signs in as.
    /// </summary>
    private const string Manager = "13800000001";

    /// <summary>
    /// The label of one site option in the lists' select, used to filter the devices to that site.
    /// </summary>
    private const string LeaseSite = "上海市上海市徐汇区漕溪路66弄3号";

    [Fact]
    public async Task TheListFiltersByStateAndSiteAndADeviceInStockIsTransferredToTheSecondaryAgent()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/DeviceLists");
        var (backend, page) = (phone.Backend, phone.Page);
        // The unfiltered list groups devices under their buildings, and the regex fixes their
        // order.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"教学楼[\s\S]*15800000001[\s\S]*03800000006[\s\S]*行政楼[\s\S]*02900000003"));
        // The alarm tab must keep only devices that have alarms.
        await page.ClickAsync(".m-tab:has-text('告警')");
        await Expect(page.Locator("body")).Not.ToContainTextAsync("15800000001");
        await Expect(page.Locator("body")).ToContainTextAsync("03800000006");
        await page.SelectOptionAsync("select", new SelectOptionValue { Label = LeaseSite });
        await page.ClickAsync(".m-tab:has-text('全部')");
        // Filtered to the site, the full tab shows the lease device with its remaining days; the
        // regex leaves the count of days open.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"3号楼\s*租赁\s*畅饮PRO\s*客厅\s*租赁剩余\d+天"));

        await page.ClickAsync(".m-tab:has-text('在库')");
        // Picks the innermost card holding the stock device, so the 去授权 button clicked is that
        // device's.
        await page.Locator(".m-card:not(:has(.m-card))", new() { HasText = "11900000005" }).Locator("button:has-text('去授权')").ClickAsync();
        await page.ClickAsync("text=浦东二级代理商");
        await page.ClickAsync("button:text-is('授权')");
        // The confirmation names the device before the transfer is made.
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("设备：11900000005");
        // The transfer reloads the page.
        await page.RunAndWaitForNavigationAsync(() => page.ClickAsync(".m-dialog button:text-is('确定')"));
        // After the reload, the list holds the other devices, and the stock tab no longer shows
        // the transferred one.
        await Expect(page.Locator("body")).ToContainTextAsync("15800000002");
        await page.ClickAsync(".m-tab:has-text('在库')");
        await Expect(page.Locator("body")).ToContainTextAsync("15800000011");
        await Expect(page.Locator("body")).Not.ToContainTextAsync("11900000005");
        // The back-end must now list the device under Agents[1], carrying that agent's name.
        Assert.Contains(backend.Store.Data.Agents[1].Devices, d => d.DeviceNo == "11900000005" && d.AgentName == "浦东二级代理商");

        // A customer's devices: those at its site, with no stock to transfer.
        page = await phone.OpenAsync("/CustomerDetail/00000004-0000-4000-8000-000000000002");
        await Expect(page.Locator("body")).ToContainTextAsync("周先生");
        await page.ClickAsync(".m-tab:has-text('设备')");
        // A customer's devices tab has its own filter tabs and search, and lists only the device
        // at the customer's address.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"全部\s*告警\s*正常\s*mdi-magnify[\s\S]*漕溪路66弄3号[\s\S]*15800000002"));
        await Expect(page.Locator("body")).Not.ToContainTextAsync("15800000001");
    }

    [Fact]
    public async Task ARunningDeviceShowsTodaysFiguresItsChartsAndItsDetails()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/DeviceLists");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator("body")).ToContainTextAsync("15800000001");
        await page.SelectOptionAsync("select", new SelectOptionValue { Label = LeaseSite });
        await page.ClickAsync("text=客厅");
        // Today's two readings: TDS 180 and 186 in, 11.0 and 11.5 out, 12.5 + 18.3 L, 0.53 + 0.73 kWh cold, hot and fast-hot.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"30%\s*PP棉滤芯\s*截止[\s\S]*今日平均TDS\s*183\s*ppm[\s\S]*11.2\s*ppm[\s\S]*1.24\s*kW·h[\s\S]*30\s*L"));

        // Today's water output opens the seven-day total; the month button then opens a picker
        // where 整年 switches to the whole year.
        await page.ClickAsync("text=今日制水量");
        await Expect(page.Locator("body")).ToContainTextAsync("近7日制水总量为261.2L");
        await page.ClickAsync("button:has-text('月')");
        await page.Locator(".m-picker select").SelectOptionAsync(new SelectOptionValue { Label = "整年" });
        await page.ClickAsync(".m-picker button:text-is('确认')");
        // The title changes with the choice; the chart when its figures have come.
        await Expect(page.Locator("body")).ToContainTextAsync($"{DateTime.UtcNow.Year}整年制水总量");
        // The chart element's text is its option JSON; waiting for a quoted month label makes sure
        // the figures are in before the JSON is parsed.
        await Expect(page.Locator(".m-echarts")).ToContainTextAsync(new Regex(@"""\d+月"""));
        var chart = JsonDocument.Parse(await page.Locator(".m-echarts").InnerTextAsync()).RootElement;
        // The x axis must list, in order and without repeats, the months of this year in which the
        // device has readings in the Store.
        Assert.Equal(backend.Store.Data.Readings.Where(r => r.DeviceNo == "15800000002" && r.Time.Year == DateTime.UtcNow.Year).OrderBy(r => r.Time).Select(r => $"{r.Time.Month}月").Distinct(),
            chart.GetProperty("xAxis").GetProperty("data").EnumerateArray().Select(e => e.GetString()));

        await page.GoBackAsync();
        // The first chevron opens the device's details with its owner, serial number and agent.
        await page.Locator("text=mdi-chevron-right").First.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"设备详情[\s\S]*周先生\s*13900000002\s*序列号\s*15800000002[\s\S]*代理商\s*华东区域代理商"));
        // The repair record entry must show the technician and the repair number.
        await page.Locator(".m-list-item:has-text('维修记录') button").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"技工\s*张强\s*维修单号\s*RS20261210001"));
    }

    [Fact]
    public async Task TheOlderScreensListSearchAndShowADeviceWithItsCharts()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/DeviceList");
        var (backend, page) = (phone.Backend, phone.Page);
        // Opening the 未安装 panel lists the uninstalled devices in number order.
        await page.ClickAsync(".m-expansion-panel__header:has-text('未安装')");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"11900000004[\s\S]*11900000005[\s\S]*15800000011"));

        await page.Locator("text=mdi-magnify").ClickAsync();
        // A ten-digit prefix matches both devices that start with it; the search runs on the
        // second magnify click.
        await page.FillAsync("input[type=search]", "1580000000");
        await page.Locator("text=mdi-magnify").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"搜索结果\s*畅饮PRO : 15800000001[\s\S]*畅饮PRO : 15800000002"));
        // The last arrow opens the second search result.
        await page.Locator("text=mdi-arrow-right").Last.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"设备序列号\s*15800000002[\s\S]*客厅[\s\S]*周先生"));
        await page.Locator(".m-expansion-panel__header:has-text('维修记录')").ClickAsync();
        await Expect(page.Locator(".m-expansion-panel__content")).ToContainTextAsync(new Regex(@"技工姓名\s*张强"));
        await page.Locator("text=mdi-chart-bar").ClickAsync();
        // The chart page shows the filter's remaining life, and its first chart is titled as the
        // TDS curve.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"30%30\s*6FPC剩余寿命"));
        await Expect(page.Locator(".m-echarts").First).ToContainTextAsync("TDS曲线图");
        // The month radios are offered once the statistics go by month.
        await page.ClickAsync("label.m-radio:has-text('按月')");
        // Exact matching keeps the name 1月 from also matching 11月 or 12月.
        await Expect(page.GetByRole(AriaRole.Radio, new() { Name = "1月", Exact = true })).ToBeEnabledAsync();
    }

    [Fact]
    public async Task ALeasesDeviceIsUnlockedAndLockedAgainWithTheLockPassword()
    {
        // Declared first, the back-end is disposed after the host.
        await using var backend = await BackendOnLoopback.StartAsync();
        await using var phone = await AppOnPhone.StartAsync(await backend.SignedInAsync(Manager), backend.Url);
        // The details open on their devices' tab once they have loaded.
        var page = await phone.OpenAsync("/lease/details/00000009-0000-4000-8000-000000000001/1");
        // The device is taken from the Store once, and the assertions below read its LockStatus
        // after each command.
        var device = backend.Store.Data.Agents[0].Devices.Single(d => d.DeviceNo == "15800000002");
        await page.Locator("button:text-is('解锁')").ClickAsync();
        await Expect(page.Locator(".m-dialog").First).ToContainTextAsync("是否解锁设备 15800000002");
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar")).ToContainTextAsync("解锁指令已下发成功");
        Assert.False(device.LockStatus);

        // After reloading, a wrong lock password is refused and leaves the device unlocked, and
        // then the right one locks it.
        await page.ReloadAsync();
        await page.Locator("button:text-is('锁机')").ClickAsync();
        await page.FillAsync(".m-dialog input", "111111");
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar")).ToContainTextAsync("密码不正确，请检查！");
        Assert.False(device.LockStatus);
        await page.FillAsync(".m-dialog input", "123456");
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar", new() { HasText = "锁机指令已下发成功" })).ToBeVisibleAsync();
        Assert.True(device.LockStatus);
    }

    [Fact]
    public async Task ADevicesAlarmsOpenTheirSolutionAndItsVideo()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/DeviceLists");
        var (backend, page) = (phone.Backend, phone.Page);
        // Opens the device at 二楼走廊 and then its abnormal-running alarms.
        await page.ClickAsync("text=二楼走廊");
        await page.ClickAsync("text=运行异常");
        // The unhandled alarm must appear with its level, and the regex requires its name a second
        // time, while the display alarm is left out.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"进水TDS故障告警\s*未处理\s*等级\s*二级[\s\S]*进水TDS故障告警"));
        await Expect(page.Locator("body")).Not.ToContainTextAsync("显示屏故障告警");
        // The second chevron opens an alarm's solution dialog.
        await page.Locator("text=mdi-chevron-right").Nth(1).ClickAsync();
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("请检查进水水源和TDS探头的接线");
        // The video source must be the back-end's address joined with the alarm video's path.
        Assert.Equal(backend.Url + "/oss/alarm/tds.mp4", await page.Locator(".m-dialog video source").GetAttributeAsync("src"));
    }
}
