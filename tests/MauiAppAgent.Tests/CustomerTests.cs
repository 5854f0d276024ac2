/*
 * Exercises the customer screens in a browser against a back-end from its seed. The tests cover
 * importing an order's consignee as a customer, creating and editing a customer, a customer's
 * details and people, and creating a business opportunity. Each test checks the screen through
 * Playwright expectations on text, dialogs and snackbars, and several also read the back-end's
 * Store by agent index to confirm what was saved. All but the business-opportunity test sign in as
 * the manager number.
 */
using System.Text.RegularExpressions;
using Microsoft.Playwright;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The manager 王建国's customers, their details, salesman and people, and 周婷's business opportunities.</summary>
public class CustomerTests
{
    /// <summary>
    /// The number that all but the business-opportunity test sign in as.
    /// </summary>
    private const string Manager = "13800000001";

    /// <summary>
    /// Id of the customer whose details and people are opened by route.
    /// </summary>
    private const string School = "00000004-0000-4000-8000-000000000001";

    /// <summary>
    /// Id of the customer that the edit test reopens at /CustomerEdit.
    /// </summary>
    private const string Zhou = "00000004-0000-4000-8000-000000000002";

    [Fact]
    public async Task AnOrdersConsigneeIsImportedAsACustomerAndFoundBySearch()
    {
        // Declared first, the back-end is disposed last, after the host that sends it requests.
        await using var backend = await BackendOnLoopback.StartAsync();
        await using var phone = await AppOnPhone.StartAsync(await backend.SignedInAsync(Manager), backend.Url);
        // The secondary agent's customers (it has none), not the agent's.
        var page = await phone.OpenAsync("/Customer/00000001-0000-4000-8000-000000000002");
        // The import sheet offers the consignee on this route too, while the list behind it stays
        // free of the agent's own customers.
        await Expect(page.Locator(".m-bottom-sheet")).ToContainTextAsync("吴先生");
        await Expect(page.Locator("body")).Not.ToContainTextAsync("上海明德小学");
        page = await phone.OpenAsync("/Customer");
        // On the agent's own list, the sheet asks whether the consignee is a customer and shows
        // its name and number.
        await Expect(page.Locator(".m-bottom-sheet")).ToContainTextAsync(new Regex(@"以下是您的客户吗？\s*吴先生\s*13900000003"));
        await page.Locator(".m-bottom-sheet button:text-is('确定')").ClickAsync();
        // Confirming with nothing ticked is refused; the consignee is then ticked and confirmed
        // twice, once in the sheet and once in the dialog.
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请选择您需要添加的客户！");
        await page.ClickAsync(".m-bottom-sheet >> text=吴先生");
        await page.Locator(".m-bottom-sheet button:text-is('确定')").ClickAsync();
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar", new() { HasText = "批量新增客户成功！" })).ToBeVisibleAsync();
        // Search runs on Enter; the row must show the name twice and a device count of zero, and
        // the other customer must be filtered out.
        await page.FillAsync("input[type=search]", "吴");
        await page.PressAsync("input[type=search]", "Enter");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"吴先生\s*吴先生\s*（0）台\s*13900000003"));
        await Expect(page.Locator("body")).Not.ToContainTextAsync("上海明德小学");
    }

    [Fact]
    public async Task ACustomerIsCreatedWithItsRegionAndAnotherEdited()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/CustomerEdit");
        var (backend, page) = (phone.Backend, phone.Page);
        // All three text fields share one placeholder, so Nth picks contact, phone and company by
        // their order on the page.
        var fields = page.Locator("input[placeholder=请输入内容]");
        await fields.Nth(0).FillAsync("钱经理");
        // Ten digits, one short of a mobile number, so the first save below is refused.
        await fields.Nth(1).FillAsync("1390000000");
        await fields.Nth(2).FillAsync("上海光明食品有限公司");
        // The region picker has three selects, province, city and district, each chosen by its
        // label.
        await page.ClickAsync("text=省、市、区");
        await page.Locator(".m-picker select").Nth(0).SelectOptionAsync(new SelectOptionValue { Label = "上海市" });
        await page.Locator(".m-picker select").Nth(1).SelectOptionAsync(new SelectOptionValue { Label = "上海市" });
        await page.Locator(".m-picker select").Nth(2).SelectOptionAsync(new SelectOptionValue { Label = "闵行区" });
        await page.ClickAsync(".m-picker button:text-is('确认')");
        await page.FillAsync("textarea", "光明路1号");
        await page.ClickAsync("button:text-is('确定')");
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("新增失败，请输入正确的手机号！");
        await fields.Nth(1).FillAsync("13900000008");
        await page.ClickAsync("button:text-is('确定')");
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar", new() { HasText = "新增成功！" })).ToBeVisibleAsync();
        var created = backend.Store.Data.Agents[0].Customers.Single(c => c.ContactNumber == "13900000008");
        // The saved address joins province, city, district and street with no separator, as the
        // expected string shows.
        Assert.Equal(("上海光明食品有限公司", "上海市上海市闵行区光明路1号"), (created.Name, string.Concat(created.Address.Select(a => a.Province + a.City + a.District + a.Address))));

        page = await phone.OpenAsync($"/CustomerEdit/{Zhou}");
        // The edit page shows the stored region with its parts separated by spaces.
        await Expect(page.Locator("body")).ToContainTextAsync("上海市 上海市 徐汇区");
        await fields.Nth(0).FillAsync("周总");
        await page.ClickAsync("button:text-is('确定')");
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar", new() { HasText = "编辑成功！" })).ToBeVisibleAsync();
        // The assertion reads Customers[1] as the edited customer: its contact changed and its
        // single street address kept.
        Assert.Equal(("周总", "漕溪路66弄3号"), (backend.Store.Data.Agents[0].Customers[1].Contact, backend.Store.Data.Agents[0].Customers[1].Address.Single().Address));
    }

    [Fact]
    public async Task ACustomersDetailsKeepAnAddressAndChangeItsPersonInChargeAndSalesman()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, $"/CustomerDetail/{School}");
        var (backend, page) = (phone.Backend, phone.Page);
        // Checks the first address and the salesman before anything is changed.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"地址\s*1：\s*上海市\s*上海市\s*浦东新区\s*明德路8号[\s\S]*业务员\s*李娜"));
        // Deleting the only address is refused with a snackbar.
        await page.Locator("text=mdi-delete").ClickAsync();
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("客户至少保留一个地址");

        // The person-in-charge change is on the company tab; a ten-digit phone is refused before a
        // valid one is accepted.
        await page.ClickAsync(".m-tab:has-text('公司信息')");
        await page.Locator("button:has-text('变更负责人')").ClickAsync();
        await page.FillAsync("input[placeholder=请输入姓名]", "王校长");
        await page.FillAsync("input[placeholder=请输入联系电话]", "1390000002");
        await page.Locator("button:has-text('确认移交')").ClickAsync();
        await Expect(page.Locator(".m-snackbar", new() { HasText = "手机号码不正确" })).ToBeVisibleAsync();
        await page.FillAsync("input[placeholder=请输入联系电话]", "13900000021");
        await page.Locator("button:has-text('确认移交')").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"负责人\s*王校长\s*电话\s*13900000021"));

        await page.ClickAsync(".m-tab:has-text('信息')");
        // The chooser opens with the second radio checked; picking the first asks whether to make
        // the customer public, and the details then show 公开.
        await page.Locator(".m-list-item:has-text('业务员') button").ClickAsync();
        var salesman = page.Locator("input[type=radio]").Nth(1);
        await Expect(salesman).ToBeCheckedAsync();
        await page.Locator("label.m-radio").First.ClickAsync();
        await Expect(salesman).Not.ToBeCheckedAsync();
        await page.ClickAsync("button:has-text('确定')");
        await Expect(page.Locator(".m-dialog")).ToContainTextAsync("是否公开客户");
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"业务员\s*公开"));
        await page.Locator(".m-list-item:has-text('业务员') button").ClickAsync();
        // Reopening the chooser shows the first radio checked, so the choice was saved.
        await Expect(page.Locator("input[type=radio]").First).ToBeCheckedAsync();
    }

    [Fact]
    public async Task ACustomersPeopleShowTheDevicesThatEachMayUse()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, $"/StaffList/{School}");
        var (backend, page) = (phone.Backend, phone.Page);
        // The first person must be listed with status, phone and role, ahead of the second.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"陈老师\s*正常\s*13900000001\s*超级管理员[\s\S]*孙老师"));
        // The first arrow opens the first person's details, which list two devices while a third
        // device number stays absent.
        await page.Locator("text=mdi-arrow-right").First.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"用户名称\s*陈老师[\s\S]*一楼大厅\s*15800000001[\s\S]*二楼走廊\s*03800000006"));
        await Expect(page.Locator("body")).Not.ToContainTextAsync("02900000003");
    }

    [Fact]
    public async Task ABusinessOpportunityIsRefusedWithoutAContactThenReportedWithAPhoto()
    {
        // Signs in as another number; its saved filing is checked below at Agents[2].
        await using var phone = await AppOnPhone.SignedInAsync("13800000006", "/Business");
        var (backend, page) = (phone.Backend, phone.Page);
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"赵先生\s*上海星辰科技有限公司\s*待审核"));
        await page.ClickAsync("button:has-text('创建商机')");
        // Submitting the empty form is refused because the contact is missing.
        await page.Locator("button:has-text('提交')").ClickAsync();
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("请输入客户联系人！");

        var fields = page.Locator("input[placeholder=请输入内容]");
        await fields.Nth(0).FillAsync("杭州绿源科技有限公司");
        await fields.Nth(1).FillAsync("郑先生");
        // The phone field is found by its id, not by the shared placeholder.
        await page.FillAsync("#mobile", "13900000031");
        await page.FillAsync("textarea", "新办公室需要5台");
        // The camera button opens a sheet, and 拍照 opens the host's native picker, whose file input
        // receives the image.
        await page.Locator("text=mdi-camera").ClickAsync();
        await page.ClickAsync("text=拍照");
        await page.SetInputFilesAsync("#native-picker input[type=file]", new FilePayload { Name = "card.png", MimeType = "image/png", Buffer = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4z8AAAAMBAQDJ/pLvAAAAAElFTkSuQmCC") });
        // The uploaded picture must show from the back-end's business image path before the sheet
        // is closed.
        await Expect(page.Locator("img[src*='/oss/images/agent/Business/']")).ToHaveCountAsync(1);
        await AppOnPhone.CloseSheetAsync(page);
        await page.Locator("button:has-text('提交')").ClickAsync();
        await page.ClickAsync(".m-dialog button:text-is('确定')");
        // Once submitted, the page shows 返回, and the agent's last filing must hold the company,
        // the employee number and the image path.
        await Expect(page.Locator("body")).ToContainTextAsync("返回");
        var filing = backend.Store.Data.Agents[2].Filings.Last();
        Assert.Equal(("杭州绿源科技有限公司", "B0001-02"), (filing.Name, filing.EmployeeNo));
        Assert.Contains("/oss/images/agent/Business/", filing.Url);
    }
}
