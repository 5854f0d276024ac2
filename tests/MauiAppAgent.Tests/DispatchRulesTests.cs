using System.Net;
using System.Net.Http.Json;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.Lease;
using Xunit;

namespace MauiAppAgent.Tests;

/// <summary>The back-end's rules that the todo and dispatch screens rest on, called as the app calls them.</summary>
public class DispatchRulesTests
{
    private static object Sheet(string deviceNo, string mechanicNo = "M0001", string mechanicMobile = "13800000003", string packingOrderNo = "", Guid leaseId = default) => new
    {
        Type = 3,
        SourceType = 10,
        CustomerName = "上海明德小学",
        MechanicNo = mechanicNo,
        MechanicMobile = mechanicMobile,
        PackingOrderNo = packingOrderNo,
        LeaseId = leaseId,
        DeviceDetails = new[] { new { DeviceNo = deviceNo } },
    };

    private static async Task<List<string>> PackingOrdersAsync(HttpClient client, string query) =>
        (await client.GetFromJsonAsync<PagingResult<PackingOrderListResponse>>("/api/v1/Agent/PackingOrder/GetList?" + query)).Data.Select(p => p.PackingOrderNo).ToList();

    [Fact]
    public async Task APackingOrderLeavesTheListsAsItArrivesAndItsDevicesAreDispatched()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var client = backend.ClientOf("13800000001");
        Assert.Equal(["PO20261208001"], await PackingOrdersAsync(client, "Receipt=1"));
        Assert.Equal(["PO20261110001"], await PackingOrdersAsync(client, "Receipt=2&IsDispatch=False"));

        Assert.Equal((HttpStatusCode.OK, ""), await BackendOnLoopback.SendAsync(client.PutAsJsonAsync("/api/v1/Agent/PackingOrder/ArrivalConfirmation", new { packingOrderNo = "PO20261208001" })));
        Assert.Equal((HttpStatusCode.BadRequest, "装箱单PO20261208001已经确认过收货"),
            await BackendOnLoopback.SendAsync(client.PutAsJsonAsync("/api/v1/Agent/PackingOrder/ArrivalConfirmation", new { packingOrderNo = "PO20261208001" })));
        Assert.Empty(await PackingOrdersAsync(client, "Receipt=1"));

        Assert.Equal(HttpStatusCode.OK, (await client.PostAsJsonAsync("/api/v1/Agent/InstallSheet/Create", Sheet("11900000005", packingOrderNo: "PO20261110001"))).StatusCode);
        Assert.Equal(["PO20261208001"], await PackingOrdersAsync(client, "Receipt=2&IsDispatch=False"));
        // The wizard left the product out; the sheet has it from the stock.
        var device = backend.Store.Data.Agents[0].InstallSheets.Last().InstallSheetDetailsDevice.Single();
        Assert.Equal(("2060150001", "畅饮（温热款）"), (device.ProductSN, device.ProductName));
    }

    [Fact]
    public async Task AnInstallationSheetIsRefusedForAWaitingDeviceAStrangeMechanicOrAnUnknownLease()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var client = backend.ClientOf("13800000001");
        const string create = "/api/v1/Agent/InstallSheet/Create";
        Assert.Equal(((HttpStatusCode)299, "设备11900000004已派工，请勿重复派工"), await BackendOnLoopback.SendAsync(client.PostAsJsonAsync(create, Sheet("11900000004"))));
        Assert.Equal(((HttpStatusCode)299, "技工不存在"), await BackendOnLoopback.SendAsync(client.PostAsJsonAsync(create, Sheet("11900000005", "M9999"))));
        Assert.Equal(((HttpStatusCode)299, "租赁单不存在"), await BackendOnLoopback.SendAsync(client.PostAsJsonAsync("/api/v1/Agent/InstallSheet/CreateByLease", Sheet("15800000011", leaseId: Guid.NewGuid()))));
        Assert.Single(backend.Store.Data.Agents[0].InstallSheets, s => s.Status == TortaBex.Application.Enums.AfterSales.InstallSheetStatusTypes.NotInstalled);
    }

    [Fact]
    public async Task DispatchTakesTheCallersOwnSheetsAndMechanicsAndDaysInOrder()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var repair = new { Id = "0000000c-0000-4000-8000-000000000001", AppointDateStart = DateTime.Today.AddDays(1), AppointDateEnd = DateTime.Today.AddDays(2), MechanicFullName = "张强", MechanicMobile = "13800000003", MechanicNo = "M0001" };
        const string dispatch = "/api/v1/Agent/RepairSheet/UpdateByDispatch";
        Assert.Equal(((HttpStatusCode)299, "维修单不存在"), await BackendOnLoopback.SendAsync(backend.ClientOf("13800000005").PostAsJsonAsync(dispatch, repair)));
        var client = backend.ClientOf("13800000001");
        Assert.Equal(((HttpStatusCode)299, "上门结束日期不能早于开始日期"), await BackendOnLoopback.SendAsync(client.PostAsJsonAsync(dispatch, repair with { AppointDateEnd = DateTime.Today })));
        Assert.Equal(((HttpStatusCode)299, "技工不存在"),
            await BackendOnLoopback.SendAsync(client.PostAsJsonAsync("/api/v1/Agent/DeviceRelocation/UpdateByDispatch", repair with { Id = "0000000d-0000-4000-8000-000000000001", MechanicNo = "M9999" })));

        Assert.Equal((HttpStatusCode.OK, ""), await BackendOnLoopback.SendAsync(client.PostAsJsonAsync(dispatch, repair)));
        var sheet = backend.Store.Data.Agents[0].RepairSheets[0];
        Assert.Equal((TortaBex.Application.Enums.AfterSales.RepairSheetStatusTypes.Dispatch, "13800000003", DateTime.Today.AddDays(1)), (sheet.Status, sheet.MechanicMobile, sheet.StartInstallTime));
    }

    [Fact]
    public async Task AMechanicsTodoHoldsOnlyTheirOwnSheetsWhileTheAgentSeesAll()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        const string upcoming = "/api/v1/Agent/Mechanic/InstallSheetUpcomingList?pageIndex=1&pageSize=1000";
        await backend.ClientOf("13800000001").PostAsJsonAsync("/api/v1/Agent/InstallSheet/Create", Sheet("11900000005", "M0002", "13800000004"));

        async Task<List<string>> SheetsOf(string mobile) =>
            (await backend.ClientOf(mobile).GetFromJsonAsync<PagingResult<InstallSheetPagingResponse>>(upcoming)).Data.Select(s => s.InstallSheetDetailsDevice.Single().DeviceNo).ToList();
        Assert.Equal(["11900000004"], await SheetsOf("13800000003"));
        Assert.Equal(["11900000005"], await SheetsOf("13800000004"));
        Assert.Equal(["11900000004", "11900000005"], await SheetsOf("13800000001"));
    }

    [Fact]
    public async Task RentRemindersAreTheUnpaidRentsDueOfLeasesThatRun()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var client = backend.ClientOf("13800000001");
        const string reminders = "/api/v1/Agent/Lease/GetPayReminder?PageIndex=1&PageSize=2147483647&Desc=False";
        var reminder = (await client.GetFromJsonAsync<PagingResult<PayReminderPagingResponse>>(reminders)).Data.Single();
        // Of four monthly rents, the third is due and unpaid; the fourth isn't due yet.
        Assert.Equal(("L0001", 3, 300m, -12), (reminder.LeaseNo, reminder.Sort, reminder.NotPayAmount, reminder.PlanPayMonthDay));

        backend.Store.Data.Agents[0].Leases[0].Status = AgentLeaseStatus.Terminated;
        Assert.Empty((await client.GetFromJsonAsync<PagingResult<PayReminderPagingResponse>>(reminders)).Data);
    }

    [Fact]
    public async Task HandlingTakesOnlyWhatWaitsForTheCaller()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        const string handle = "/api/v1/Agent/RepairSheet/UpdateByMechanicHandling";
        var waiting = new { RepairSheetId = "0000000c-0000-4000-8000-000000000001", RepairSheetTypes = new[] { 3 }, RepairFees = 0, Description = "", HandleContent = "" };
        // 刘洋 has neither 张强's repair nor a repair for its device.
        var liu = backend.ClientOf("13800000004");
        Assert.Equal((HttpStatusCode.BadRequest, "维修单不存在或已处理"), await BackendOnLoopback.SendAsync(liu.PostAsJsonAsync(handle, waiting with { RepairSheetId = "0000000c-0000-4000-8000-000000000002" })));
        Assert.Empty(await liu.GetStringAsync("/api/v1/Agent/Mechanic/RepairSheetDetailsByDeviceNo?deviceNo=15800000002"));

        // The agent handles what waits in its todo, once.
        var manager = backend.ClientOf("13800000001");
        Assert.Equal((HttpStatusCode.OK, ""), await BackendOnLoopback.SendAsync(manager.PostAsJsonAsync(handle, waiting)));
        Assert.Equal((HttpStatusCode.BadRequest, "维修单不存在或已处理"), await BackendOnLoopback.SendAsync(manager.PostAsJsonAsync(handle, waiting)));
        var relocation = new { RelocationId = "0000000d-0000-4000-8000-000000000003", RepairFees = 0, HandleContent = "" };
        Assert.Equal((HttpStatusCode.OK, ""), await BackendOnLoopback.SendAsync(manager.PostAsJsonAsync("/api/v1/Agent/DeviceRelocation/UpdateByMechanicHandling", relocation)));
        Assert.Equal(TortaBex.Application.Enums.AfterSales.DeviceRelocationStatusTypes.Complete, backend.Store.Data.Agents[0].Relocations[2].Status);
    }
}
