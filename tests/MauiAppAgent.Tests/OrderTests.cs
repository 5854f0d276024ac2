/*
 * Drives the agent app through Playwright as a signed-in manager and checks the order screens by
 * the text they render: the order list with its search and date filter, an order's details with a
 * salesman change, a shipped order's packing and logistics, and packing orders opened from a
 * lease. Each test holds its own phone session under await using, so it is disposed when the test
 * ends. Where the app saves, the test also reads the backend's store to confirm the change landed
 * there.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using Xunit;
using static Microsoft.Playwright.Assertions;

namespace MauiAppAgent.Tests;

/// <summary>The manager 王建国's orders: the list and its dates, an order's devices, parts and salesman, shipping and logistics, and the packing orders with their routes.</summary>
public class OrderTests
{
    /// <summary>
    /// The mobile number every test here signs in with.
    /// </summary>
    private const string Manager = "13800000001";

    [Fact]
    public async Task TheOrderListIsSearchedAndItsDatesChecked()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/OrderList");
        var (backend, page) = (phone.Backend, phone.Page);
        // Each [\s\S]* lets any text, line breaks included, sit between the order numbers, so the
        // pattern checks the sequence in which they appear rather than adjacency.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"SO20261213001[\s\S]*SO20261210001[\s\S]*吴先生[\s\S]*SO20261201001[\s\S]*SO20261105001"));
        await page.FillAsync("input[type=search]", "温热");
        await page.PressAsync("input[type=search]", "Enter");
        // Exactly one card holding an order number must remain, so the search narrowed the list to
        // a single order.
        await Expect(page.Locator(".m-card:has-text('SO2026')")).ToHaveCountAsync(1);
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"SO20261105001[\s\S]*已完成"));

        // A date two days past today is entered and confirmed; the expected snackbar is the app's
        // refusal of a start time later than the end time.
        await page.Locator("button:has-text('/')").First.ClickAsync();
        await page.FillAsync(".m-picker input[type=date]", DateTime.Today.AddDays(2).ToString("yyyy-MM-dd"));
        await page.ClickAsync(".m-picker button:text-is('确认')");
        await Expect(page.Locator(".m-snackbar")).ToHaveTextAsync("开始时间不能大于截止时间！");
    }

    [Fact]
    public async Task AnOrdersDetailsShowItsDevicesAndPartsAndTakeASalesman()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/OrderList");
        var (backend, page) = (phone.Backend, phone.Page);
        // The click is scoped to the card holding SO20261105001, so only that order's details
        // open.
        await page.Locator(".m-card:has-text('SO20261105001')").Locator("text=收货人").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"整机\s*畅饮（温热款）\s*2060150001\s*已完成\s*数量\s*x 2\s*SN\s*11900000004\s*SN\s*11900000005\s*配件\s*PP棉滤芯"));
        // :not(:has(.m-card)) picks the innermost card with this text, since cards wrapping it
        // contain the same text.
        await page.Locator(".m-card:has-text('授权业务员'):not(:has(.m-card)) button").First.ClickAsync();
        await page.Locator("text=李娜").Last.ClickAsync();
        await page.Locator("button:has-text('保存')").ClickAsync();
        await Expect(page.Locator(".m-snackbar", new() { HasText = "保存成功！" })).ToBeVisibleAsync();
        // Index 2 is the first agent's third order; the saved salesman's employee number and
        // mobile must both have reached the store.
        Assert.Equal(("A0001-02", "13800000002"), (backend.Store.Data.Agents[0].Orders[2].CustomerEmployeeNo, backend.Store.Data.Agents[0].Orders[2].CustomerEmployeeMobile));

        page = await phone.OpenAsync("/Order/00000006-0000-4000-8000-000000000003");
        // The pattern's figures agree: 2 × 2800 + 2 × 100 = 5800.
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"订单金额\s*5800[\s\S]*业务员\s*李娜[\s\S]*畅饮（温热款）\s*2台\s*2800\s*PP棉滤芯\s*2个\s*100[\s\S]*PO20261110001-1"));
    }

    [Fact]
    public async Task AShippedOrdersShippingInformationLeadsToItsRoute()
    {
        await using var phone = await AppOnPhone.SignedInAsync(Manager, "/OrderList");
        var (backend, page) = (phone.Backend, phone.Page);
        await page.Locator(".m-card:has-text('SO20261201001')").Locator("text=收货人").ClickAsync();
        await page.Locator("button:has-text('装箱单')").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"PO20261208001[\s\S]*SF1000000000001[\s\S]*运输中[\s\S]*快件交给派送员，正在派送途中[\s\S]*SN\s*08800000007\s*SN\s*08800000008"));
        // The icon is matched by its icon-name text; First takes the first package's arrow.
        await page.Locator("text=mdi-chevron-right").First.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"物流\s*包裹\s*PO20261208001[\s\S]*运输中[\s\S]*正在派送途中[\s\S]*上海转运中心[\s\S]*已收取快件"));
    }

    [Fact]
    public async Task PackingOrdersAreListedSearchedAndOpenedWithTheirRoute()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        // The backend and the phone start separately here, with the manager's sign-in taken from
        // the backend, so the first page can be any route.
        await using var phone = await AppOnPhone.StartAsync(await backend.SignedInAsync(Manager), backend.Url);
        // The packing orders open from a lease's devices, to take devices from them.
        var page = await phone.OpenAsync("/lease/details/00000009-0000-4000-8000-000000000002/1");
        await page.Locator("text=来自装箱单").First.ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"PO20261208001[\s\S]*PO20261110001"));
        await page.FillAsync("input[placeholder=请输入要查询的内容]", "PO20261110001");
        await page.PressAsync("input[placeholder=请输入要查询的内容]", "Enter");
        // After the search the other packing order must be gone while the query stays in the box.
        await Expect(page.Locator("body")).Not.ToContainTextAsync("PO20261208001");
        await Expect(page.Locator("body")).ToContainTextAsync("PO20261110001");
        await Expect(page.Locator("input[placeholder=请输入要查询的内容]")).ToHaveValueAsync("PO20261110001");

        // The route carries the packing order number and then its suffixed form.
        page = await phone.OpenAsync("/PackingOrder/PO20261110001/PO20261110001-1");
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"装箱单编号\s*PO20261110001[\s\S]*已收货[\s\S]*畅饮（温热款）\s*11900000004"));
        await page.Locator("button:has-text('TC20261110001')").ClickAsync();
        await Expect(page.Locator("body")).ToContainTextAsync(new Regex(@"已签收\s*耗时：2天[\s\S]*签收人：王建国"));
    }
}
