/*
 * Drives the agent app's organization screens as the manager: adding, editing and disabling an
 * employee, changing a mechanic's areas, counting a salesman's records, and creating a secondary
 * agent, taking back its device and disabling it. Several tests first provoke a refusal (a short
 * mobile, a contact number already in use, an installed device) and then redo the step with valid
 * input. PickAreaAsync serves the region picker in the mechanic test, and the one Photo payload
 * feeds every upload in the creation test. After the UI steps, the backend's store is read to
 * confirm what was saved.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using TortaBex.Application.Enums.Agents;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The manager 王建国's organization: employees added, edited and disabled, a mechanic's installed count and areas, a salesman's records, and a secondary agent created, its device taken back and the agent disabled.</summary>
public class OrganizationTests
{
    /// <summary>
    /// The mobile number every test here signs in with.
    /// </summary>
    private const string Manager = "13800000001";

    private const string LiNa = "00000002-0000-4000-8000-000000000002";

    /// <summary>
    /// An in-memory PNG handed to SetInputFilesAsync for each paper upload.
    /// </summary>
    private static readonly FilePayload Photo = new() { Name = "licence.png", MimeType = "image/png", Buffer = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC") };

    /// <summary>Opens the region picker, chooses an area level by level, and waits for the picker to close.</summary>
    private static async Task PickAreaAsync(IPage page, ILocator opener, params string[] names)
    {
        // The opener shows the picker; it may be an add button or an existing area's text.
        await opener.ClickAsync();
        for (var i = 0; i < names.Length; i++)
        {
            // Nth(i) pairs the i-th select with the i-th name, so names run from the top level
            // down and are chosen by label; selects past the last name are left as they are.
            await page.Locator(".m-picker select").Nth(i).SelectOptionAsync(new SelectOptionValue { Label = names[i] });
        }
        await page.Locator(".m-picker button:text-is('确认')").ClickAsync();
        // Waiting for no picker at all keeps the next step from reaching into one that is still
        // closing.
        await Expect(page.Locator(".m-picker")).ToHaveCountAsync(0);
    }

    [Fact]
    public async Task AnEmployeeIsAddedEditedAndDisabled()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/EmployeeList");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.Locator("button:has-text('mdi-plus')").ClickAsync();
        await page.FillAsync("input[placeholder=名字]", "郑华");
        // A seven-digit mobile must be refused, with the failure snackbar naming the employee.
        await page.FillAsync("input[placeholder=手机号]", "1380000");
        await page.ClickAsync("text=合伙人");
        await page.ClickAsync("label.m-radio:has-text('女')");
        await page.Locator("button:has-text('提交')").ClickAsync();
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("添加员工:郑华失败，请稍后再试！");
        await page.FillAsync("input[placeholder=手机号]", "13800000021");
        await page.Locator("button:has-text('提交')").ClickAsync();
        // The corrected mobile saves, and the new employee shows in the tab with name and number.
        await Expect(page.Locator(".m-tab-item")).ToContainTextAsync(new Regex(@"郑华\s*13800000021"));

        // The details load after their first render, and the edit form after its own.
        await page.ClickAsync("text=郑华");
        await Expect(page.Locator(".m-toolbar")).ToContainTextAsync("郑华");
        // The /性别：/ selector is a regex match on the gender line, which opens the edit form.
        await page.ClickAsync("text=/性别：/");
        await Expect(page.Locator("input[placeholder=名字]")).ToHaveValueAsync("郑华");
        // The form must hold the saved name and gender before it is edited, otherwise a late load
        // could overwrite the typed name.
        await Expect(page.Locator("label.m-radio:has-text('女') input")).ToBeCheckedAsync();
        await page.FillAsync("input[placeholder=名字]", "郑小华");
        await page.Locator("button:has-text('提交')").ClickAsync();
        await page.ClickAsync("text=郑小华");
        await Expect(page.Locator(".m-toolbar")).ToContainTextAsync("郑小华");
        await page.Locator("text=mdi-minus-circle-outline").ClickAsync();
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("是否停用助理：郑小华");
        // Confirming navigates, so the click runs inside RunAndWaitForNavigationAsync and the next
        // check waits for the new page.
        await page.RunAndWaitForNavigationAsync(() => page.Locator(".m-dialog button:text-is('确定')").ClickAsync());
        await Expect(page.Locator("text=mdi-checkbox-marked-circle-outline")).ToBeVisibleAsync();
        // Single finds the employee by mobile and throws unless exactly one matches.
        var employee = backend.Store.Data.Agents[0].Employees.Single(e => e.Mobile == "13800000021");
        // The edited name, the role chosen at creation and a false Status (disabled) must all be
        // stored.
        Assert.Equal(("郑小华", RoleTypes.合伙人, false), (employee.Name, employee.Role, employee.Status));
    }

    [Fact]
    public async Task AMechanicsAreaIsAddedChangedAndRemoved()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/EmployeeList?Tab=2");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.ClickAsync("text=张强");
        await Expect(page.Locator("body")).ToContainTextAsync("累计安装:1 台");
        await PickAreaAsync(page, page.Locator("button:has-text('添加')"), "江苏省", "苏州市", "姑苏区");
        // The 上海市浦东新区 card is deleted further down, so that area is already on the list; changing
        // the new area to it must fail.
        await PickAreaAsync(page, page.Locator("text=苏州市姑苏区"), "上海市", "上海市", "浦东新区");
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("技工区域修改失败，请稍后再试！");
        await PickAreaAsync(page, page.Locator("text=苏州市姑苏区"), "上海市", "上海市", "闵行区");
        await Expect(page.Locator("text=上海市闵行区")).ToBeVisibleAsync();
        await page.Locator(".m-card:has-text('上海市浦东新区') >> text=mdi-delete").ClickAsync();
        await Expect(page.Locator("text=上海市浦东新区")).Not.ToBeVisibleAsync();
        // Only the changed area may remain on the first mechanic: the one added and changed
        // survives, the earlier one is deleted.
        Assert.Equal(["闵行区"], backend.Store.Data.Agents[0].Mechanics[0].ResponsibleAreas.Select(a => a.District));
    }

    [Fact]
    public async Task ASalesmansDetailsCountTheirRecords()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/EmployeeList");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.ClickAsync("text=业务员");
        await page.ClickAsync("text=李娜");
        // The page must show one order, no opportunity reports and two lease contracts.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"订单\(1\)[\s\S]*客户[\s\S]*上海明德小学\s*周\s*周先生\s*商机报备\s*0[\s\S]*租赁合同\s*2"));
        await page.ClickAsync("text=订单(1)");
        await Expect(page.Locator("body")).ToContainTextAsync("SO20261213001");
    }

    [Fact]
    public async Task ASecondaryAgentIsCreatedWithItsPapers()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/SecondaryAgentList");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.Locator("button:has-text('mdi-plus')").ClickAsync();
        await page.FillAsync("input[placeholder=代理商公司名称]", "闵行二级代理商");
        await page.FillAsync("input[placeholder=请输入代理商公司名称的联系人]", "钱多");
        await page.FillAsync("input[placeholder=请输入手机号码]", "13800000031");
        // Counts uploaded images by their storage path; each upload adds one, hence the counts 1
        // to 4 passed below.
        var papers = page.Locator("img[src*='/oss/images/agent/Business/']");
        async Task UploadAsync(string activator, int count)
        {
            await page.Locator($"button:has-text('{activator}')").First.ClickAsync();
            // Waits until the sheet offers exactly one album option before choosing it.
            await Expect(page.Locator("text=相册选择")).ToHaveCountAsync(1);
            await page.Locator("text=相册选择").ClickAsync();
            await Expect(page.Locator("#native-picker")).ToBeVisibleAsync();
            // The file goes to the file input inside #native-picker, so no system dialog opens.
            await page.SetInputFilesAsync("#native-picker input[type=file]", Photo);
            await Expect(papers).ToHaveCountAsync(count);
        }
        await UploadAsync("营业执照", 1);
        await UploadAsync("身份证正面", 2);
        await UploadAsync("身份证反面", 3);
        // With three papers the submission must be refused for lacking the cooperation agreement.
        await page.Locator("button:has-text('提交')").ClickAsync();
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请上传合作协议！");

        await UploadAsync("mdi-plus", 4);
        await AppOnPhone.CloseSheetAsync(page);
        // A contact who already has an account is refused.
        await page.FillAsync("input[placeholder=请输入手机号码]", "13800000007");
        await page.Locator("button:has-text('提交')").ClickAsync();
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        // Last targets the newest snackbar, as an earlier one may still be shown.
        await Expect(page.Locator(".m-snackbar").Last).ToHaveTextAsync("二级代理商创建失败，请稍后再试！");
        // Restoring the unused number lets the same form submit successfully.
        await page.FillAsync("input[placeholder=请输入手机号码]", "13800000031");
        await page.Locator("button:has-text('提交')").ClickAsync();
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        await page.ClickAsync("text=闵行二级代理商");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"钱多\s*闵行二级代理商"));
        // The contact's mobile must now carry the secondary-agent role for agent number A0001-S02.
        Assert.Contains(backend.Store.RolesOf("13800000031"), role => role.AgentNo == "A0001-S02" && role.Role == RoleTypes.SecondaryAgent);
    }

    [Fact]
    public async Task ASecondaryAgentsDeviceIsTakenBackAndTheAgentDisabled()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf(Manager);
        // The API moves device 11900000005 to secondary agent A0001-S01 before the app starts,
        // giving the agent a device to take back; the response is not checked.
        await manager.PostAsJsonAsync("/api/v1/Agent/Devices/Transfer", new { AgentNo = "A0001", ToAgentNo = "A0001-S01", DeviceNos = new[] { "11900000005" } });
        await using var phone = await AppOnPhone.StartAsync(await backend.SignedInAsync(Manager), backend.Url);
        var page = await phone.OpenAsync("/SecondaryAgentList");
        await page.ClickAsync("text=浦东二级代理商");
        await page.Locator(".m-data-table tr:has-text('15800000009') input[type=checkbox]").CheckAsync();
        // This confirm is on the page; the dialog's own confirm comes next.
        await page.Locator("button:text-is('确定')").ClickAsync();
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        // Device 15800000009 is installed, so the takeback must be refused with its number in the
        // message.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("授权设备失败，设备15800000009已安装，不能授权");

        await page.Locator(".m-data-table tr:has-text('15800000009') input[type=checkbox]").UncheckAsync();
        await page.Locator(".m-data-table tr:has-text('11900000005') input[type=checkbox]").CheckAsync();
        await page.Locator("button:text-is('确定')").ClickAsync();
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("是否将勾选的设备回收！");
        await page.RunAndWaitForNavigationAsync(() => page.Locator(".m-dialog button:text-is('确定')").ClickAsync());
        await Expect(page.Locator(".m-data-table")).ToContainTextAsync("15800000009");
        await Expect(page.Locator(".m-data-table")).Not.ToContainTextAsync("11900000005");
        // The taken-back device is back in the first agent's devices, while the installed one
        // stays with the secondary agent.
        Assert.Contains(backend.Store.Data.Agents[0].Devices, d => d.DeviceNo == "11900000005");
        await page.ClickAsync(".m-tab:has-text('设备')");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"一号楼\s*畅饮PRO\s*大厅"));

        await page.Locator("text=mdi-minus-circle-outline").ClickAsync();
        await page.Locator(".m-dialog button:text-is('确定')").ClickAsync();
        // Disabling from the agent's page must show the agent as stopped.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"浦东二级代理商\s*孙丽\s*已停用"));
    }
}
