/*
 * Drives the manager's lease pages end to end: searching and date-filtering the list, the creation
 * wizard with its validation messages, adding and removing stock devices on a saved lease before
 * confirming and terminating it, dispatching a device for installation, and registering a rent
 * payment with a photo. Most tests start from AppOnPhone.SignedInAsync with a route. One test
 * first creates a lease through the backend's HTTP API and then starts the phone on the same
 * backend, so the UI sees that lease. After the UI steps, assertions read backend.Store.Data
 * directly to check what was stored. PickAsync is the shared date-picker helper.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using TortaBex.Application.Enums.Lease;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The manager 王建国's leases: the list searched, a lease made through the wizard and confirmed, a saved lease's stock devices and a running one's end, a lease's device dispatched for installation, and a rent paid and logged.</summary>
public class LeaseTests
{
    /// <summary>
    /// Mobile the manager signs in with, and the account whose HTTP client posts the lease in the
    /// API-seeded test.
    /// </summary>
    private const string Manager = "13800000001";

    /// <summary>
    /// Route id of a seeded lease, used for its rent payment page and payment log.
    /// </summary>
    private const string L0001 = "00000009-0000-4000-8000-000000000001";

    /// <summary>
    /// Route id of another seeded lease, whose detail page is used for install dispatch.
    /// </summary>
    private const string L0002 = "00000009-0000-4000-8000-000000000002";

    /// <summary>
    /// Image payload handed to the native picker's file input; the test only checks that one
    /// uploaded image then shows.
    /// </summary>
    private static readonly FilePayload Photo = new() { Name = "receipt.png", MimeType = "image/png", Buffer = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC") };

    /// <summary>
    /// Clicks the first button whose text contains `activator`, types the day as yyyy-MM-dd into
    /// the first picker input and confirms. The activator has to match what the button shows at
    /// that moment: a prompt, today's date, or the default date, depending on the caller.
    /// </summary>
    private static async Task PickAsync(IPage page, string activator, DateTime day)
    {
        await page.Locator($"button:has-text('{activator}')").First.ClickAsync();
        await page.Locator(".m-picker input").First.FillAsync(day.ToString("yyyy-MM-dd"));
        await page.Locator(".m-picker button:text-is('确认')").First.ClickAsync();
    }

    [Fact]
    public async Task TheLeaseListIsSearched()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/lease/index");
        var (backend, page) = (phone.Backend, phone.Page);
        // Before filtering, both seeded leases are listed with L0002 above L0001; `[\s\S]*` lets
        // the pattern cross line breaks.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"上海明德小学\s*陈老师\s*进行中\s*合同编号\s*L0002[\s\S]*周先生\s*周先生\s*进行中\s*合同编号\s*L0001"));
        await page.FillAsync("input[placeholder=请输入要查询的内容]", "周");
        // Enter submits the search, which keeps only leases whose text matches the typed
        // customer-name character.
        await page.PressAsync("input[placeholder=请输入要查询的内容]", "Enter");
        await Expect(page.Locator("body")).Not.ToContainTextAsync("L0002");
        await Expect(page.Locator("body")).ToContainTextAsync("L0001");
        // The end date takes the leases signed up to that day, not one signed the day after.
        await PickAsync(page, DateTime.Now.ToString("yyyy/MM/dd"), backend.Store.Data.Agents[0].Leases.Single(l => l.LeaseNo == "L0001").LeaseTime.AddDays(-1));
        await Expect(page.Locator("body")).Not.ToContainTextAsync("L0001");
    }

    [Fact]
    public async Task ALeaseIsMadeThroughTheWizardAndConfirmed()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/lease/from");
        var (backend, page) = (phone.Backend, phone.Page);
        // Pressing next with no customer chosen only raises the prompt, so step one is validated
        // before any field is filled.
        await page.Locator("button:has-text('下一步')").ClickAsync();
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请选择客户");
        await page.Locator(".list-context:has-text('选客户')").First.ClickAsync();
        await page.Locator(".m-dialog .m-list-item:has-text('周先生') .m-list-item__title").First.ClickAsync();
        // Choosing the customer's title opens that customer's addresses; `Last` takes the last row
        // that contains the street.
        await page.Locator(".m-dialog .m-list-item:has-text('漕溪路66弄3号')").Last.ClickAsync();
        await page.FillAsync("input[placeholder=请输入合同编号]", "L0003");
        await page.FillAsync("input[placeholder=请输入合同金额]", "3700");
        await page.FillAsync("input[placeholder=请输入合同定金]", "100");
        await PickAsync(page, "租赁开始日期", DateTime.Today);
        await page.FillAsync("input[placeholder=租赁月数]", "12");
        // The select element is found by the option it contains, because it has no placeholder to
        // match on.
        await page.Locator("select:has(option:text-is('每月1日'))").SelectOptionAsync(new SelectOptionValue { Label = "每月1日" });
        await page.Locator("button:has-text('下一步')").ClickAsync();

        await Expect(page.Locator("a:has-text('添加设备')")).ToBeVisibleAsync();
        await page.Locator("button:has-text('下一步')").ClickAsync();
        // The device step will not advance until at least one product has been added.
        await Expect(page.Locator(".m-snackbar", new() { HasText = "请先添加产品" })).ToBeVisibleAsync();
        await page.Locator("a:has-text('添加设备')").ClickAsync();
        // The plus icon renders its icon name as text, so `has-text('mdi-plus')` finds it; one
        // click adds one unit, and the summary then reads "X 1".
        await page.Locator(".m-dialog .m-list-item:has-text('畅饮PRO') button:has-text('mdi-plus')").First.ClickAsync();
        await page.Locator(".m-dialog button:has-text('确定')").Last.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"畅饮PRO\s*X\s*1"));
        await page.Locator("button:has-text('下一步')").ClickAsync();

        // An amount typed into the plan form and then cancelled adds no plan.
        await page.Locator(".m-list-item:has-text('付款计划')").Locator("text=mdi-plus").ClickAsync();
        await page.FillAsync("input[placeholder=请输入缴费金额]", "3600");
        await page.ClickAsync("button:visible:has-text('取消')");
        await page.Locator("button:has-text('合同确认')").ClickAsync();
        // With no plan saved, the gap is the plan sum minus what remains due: 0 − (3700 − 100) =
        // −3600. So the amount typed before cancelling was not kept.
        await Expect(page.Locator(".m-snackbar", new() { HasText = "付款计划金额与合同总金额不匹配：相差 -3600元" })).ToBeVisibleAsync();
        // The last switch generates the plans. Twelve months at 300 gives 3600, which equals the
        // amount minus the deposit, so confirming now succeeds.
        await page.Locator(".m-switch input").Last.CheckAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"300 元\s*约定缴费"));
        await page.Locator("button:has-text('合同确认')").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"周先生\s*周先生\s*进行中\s*合同编号\s*L0003"));
        await page.ClickAsync("text=L0003");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"创建人\s*王建国"));
        var lease = backend.Store.Data.Agents[0].Leases.Single(l => l.LeaseNo == "L0003");
        // One tuple compares the status, 12 plans summing to 3600, and the single device type's
        // material number, which is the one the product centre shows for the chosen product.
        Assert.Equal((AgentLeaseStatus.Running, 12, 3600m, "2060130001"), (lease.Status, lease.PayPlans.Count, lease.PayPlans.Sum(p => p.Amount), lease.DeviceTypes.Single().MaterialNo));
    }

    [Fact]
    public async Task ASavedLeaseTakesAndLosesADeviceAndARunningOneIsTerminated()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf(Manager);
        var id = Guid.NewGuid();
        // A fresh id lets the test open this lease's detail page and find it in the store later.
        // Its single plan of 3600 again equals 3700 minus the deposit of 100.
        await manager.PostAsJsonAsync("/api/v1/Agent/Lease/Create", new
        {
            Id = id, LeaseNo = "L0003", CustomerName = "周先生", CustomerMobile = "13900000002", Amount = 3700, Deposit = 100, Months = 12, HireStartTime = DateTime.Today,
            DevicesTypes = new[] { new { MaterialNo = "2060150001", ProductName = "畅饮（温热款）", SalesName = "畅饮（温热款）", Num = 1 } },
            PayPlans = new[] { new { Amount = 3600, PlanPayMonth = DateTime.Today } },
        });
        // The phone is started on the same backend with the manager's sign-in, so the lease just
        // posted is visible.
        await using var phone = await AppOnPhone.StartAsync(await backend.SignedInAsync(Manager), backend.Url);
        var page = await phone.OpenAsync($"/lease/details/{id}/1");
        await page.Locator("text=来自库存").First.ClickAsync();
        // `:not(:has(.m-card))` keeps only the innermost card that holds the serial, so the
        // checkbox ticked is that device's own and not one in an enclosing card.
        await page.Locator(".m-dialog .m-card:not(:has(.m-card)):has-text('11900000005') input[type=checkbox]").CheckAsync();
        // Only the stock of the lease's product is offered.
        await Expect(page.Locator(".m-dialog:has-text('11900000005')")).Not.ToContainTextAsync("15800000011");
        await page.Locator(".m-dialog button:has-text('确定')").Last.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"SN\s*11900000005\s*未派工"));
        await page.Locator(".m-icon:text('mdi-delete')").Last.ClickAsync();
        // Removing a device needs this confirming click; after it, the serial disappears from the
        // page.
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator("body")).Not.ToContainTextAsync("11900000005");

        await page.ClickAsync(".m-tab:has-text('合同信息')");
        await page.Locator("button:has-text('合同确认')").ClickAsync();
        // Confirming from the contract tab moves the saved lease to running, and only then is
        // termination offered.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"状态\s*进行中"));
        await page.Locator("text=终止").Last.ClickAsync();
        await page.Locator("label:has-text('解除设备与用户的绑定关系') input").CheckAsync();
        await page.Locator(".m-dialog button:has-text('确认')").Last.ClickAsync();
        // Termination needs a remark; the first confirm with an empty textarea only raises this
        // prompt.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请填写备注信息！");
        await page.FillAsync(".m-dialog textarea", "客户搬家，不再租用");
        await page.Locator(".m-dialog button:has-text('确认')").Last.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"状态\s*已终止"));
        // The remark typed in the dialog is stored on the lease itself.
        Assert.Equal("客户搬家，不再租用", backend.Store.Data.Agents[0].Leases.Single(l => l.Id == id).Remark);
    }

    [Fact]
    public async Task ALeasesDeviceIsDispatchedForInstallation()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, $"/lease/details/{L0002}/1");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.Locator("text=安装派工").First.ClickAsync();
        // `nth=0` takes the first date-picker input; the day goes in as yyyy-MM-dd.
        await page.FillAsync(".m-date-picker input >> nth=0", DateTime.Today.ToString("yyyy-MM-dd"));
        await page.Locator("button:has-text('下一步')").ClickAsync();
        // The first mechanic, 张强, comes chosen.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"张强\s*13800000003"));
        await page.Locator("button:has-text('下一步')").ClickAsync();
        await page.Locator("button:has-text('确认')").ClickAsync();
        // Confirming with no device selected is refused with a prompt.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请选择设备");
        await page.Locator(".m-list-item:has-text('15800000011')").Last.ClickAsync();
        await page.Locator("button:has-text('确认')").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync("提交成功");
        // Passes if any install sheet in the store lists the chosen device and names the mechanic
        // who came preselected.
        Assert.Contains(backend.Store.Data.Agents[0].InstallSheets, s => s.InstallSheetDetailsDevice.Any(d => d.DeviceNo == "15800000011") && s.MechanicName == "张强");
    }

    [Fact]
    public async Task ARentIsPaidWithItsReceiptAndLogged()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, $"/lease/registraPay/{L0001}/0000000a-0000-4000-8000-000000000003");
        var (backend, page) = (phone.Backend, phone.Page);
        // The `^=` selector matches placeholders that start with the prompt; the placeholder also
        // carries the amount due, 300.
        await Expect(page.Locator("input[placeholder^=请输入缴费金额]")).ToHaveAttributeAsync("placeholder", new Regex("300"));
        // Before a day is picked, the date button's label is the default date, so that label is
        // the activator.
        await PickAsync(page, "0001/01/01", DateTime.Today);
        await page.FillAsync("input[placeholder^=请输入缴费金额]", "500");
        await page.Locator("button:has-text('确定')").Last.ClickAsync();
        // An amount other than the 300 due is refused with this message.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请输入正确金额");
        await page.FillAsync("input[placeholder^=请输入缴费金额]", "300");
        await page.Locator("text=mdi-camera").ClickAsync();
        await page.ClickAsync("text=拍照");
        // The phone's native picker exposes a file input, and the payload set on it stands in for
        // the photo just taken.
        await page.SetInputFilesAsync("#native-picker input[type=file]", Photo);
        await Expect(page.Locator("img[src*='/oss/']")).ToHaveCountAsync(1);
        // The sheet has to be closed before the dialog's confirm button can be clicked.
        await AppOnPhone.CloseSheetAsync(page);
        await page.Locator("button:has-text('确定')").Last.ClickAsync();
        // The payment is saved asynchronously. This loop polls the store up to 50 times at 100 ms
        // each, about five seconds, until a pay record exists, and then goes on either way.
        for (var wait = 0; wait < 50 && backend.Store.Data.Agents[0].PayRecords.Count == 0; wait++)
        {
            await Task.Delay(100);
        }

        page = await phone.OpenAsync($"/lease/registraPay/log/{L0001}");
        // The log lists today's date with the paid amount formatted with one decimal.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex($@"{DateTime.Today:yyyy/MM/dd}\s*\+300.0 元"));
        // The third plan of the first stored lease now records the 300 paid.
        Assert.Equal(300m, backend.Store.Data.Agents[0].Leases[0].PayPlans[2].PayAmount);
    }
}
