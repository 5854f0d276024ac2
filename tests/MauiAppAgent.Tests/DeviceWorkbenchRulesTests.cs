using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using Xunit;

namespace MauiAppAgent.Tests;

/// <summary>The back-end's rules that the device workbench rests on, called as the screens call them.</summary>
public class DeviceWorkbenchRulesTests
{
    private static async Task<List<string>> DevicesAsync(HttpClient client, string query = "") =>
        (await client.GetFromJsonAsync<PagingResult<AgentDevicesPagingResponse>>("/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000" + query)).Data.Select(d => d.DeviceNo).ToList();

    [Fact]
    public async Task OnlyDevicesInStockMoveOnlyWithinTheAgentAndItsSecondaryAgents()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf("13800000001");
        Task<(HttpStatusCode, string)> TransferAsync(string to, params string[] devices) =>
            BackendOnLoopback.SendAsync(manager.PostAsJsonAsync("/api/v1/Agent/Devices/Transfer", new { AgentNo = "A0001", ToAgentNo = to, DeviceNos = devices }));

        var agents = await manager.GetFromJsonAsync<JsonElement>("/api/v1/Agent/Secondary/Paging?Type=Level2&ParentId=00000001-0000-4000-8000-000000000001&PageIndex=1&PageSize=10");
        Assert.Equal("A0001-S01", agents.GetProperty("Data").EnumerateArray().Single().GetProperty("AgentNo").GetString());
        Assert.Equal((HttpStatusCode)299, (await TransferAsync("B0001", "11900000005")).Item1);
        Assert.Equal(((HttpStatusCode)299, "设备15800000001已安装，不能授权"), await TransferAsync("A0001-S01", "11900000005", "15800000001"));
        Assert.Equal((HttpStatusCode.OK, ""), await TransferAsync("A0001-S01", "11900000005"));

        Assert.DoesNotContain("11900000005", await DevicesAsync(manager));
        Assert.Equal(["15800000009", "11900000005"], await DevicesAsync(manager, "&AgentNo=A0001-S01"));
        Assert.Contains("11900000005", await DevicesAsync(backend.ClientOf("13800000007")));
        Assert.Equal(((HttpStatusCode)299, "设备11900000005已属于浦东二级代理商"), await TransferAsync("A0001-S01", "11900000005"));
    }

    [Fact]
    public async Task LockingAsksForTheAgentsPasswordAndAnOnlineDevice()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf("13800000001");
        Task<(HttpStatusCode, string)> VerifyAsync(HttpClient client, string password) =>
            BackendOnLoopback.SendAsync(client.PostAsJsonAsync("/api/v1/Agent/Secondary/VerifyDeviceLockPassWord", new { Id = Guid.Empty, PassWord = password }));
        Task<(HttpStatusCode, string)> LockAsync(string deviceNo, bool isLock, string password) =>
            BackendOnLoopback.SendAsync(manager.PostAsJsonAsync("/api/v1/Agent/Devices/SetOrUnLockByDeviceSerialNo", new { DeviceSerialNo = deviceNo, IsLock = isLock, Reason = 7, PassWord = password }));

        Assert.Equal((HttpStatusCode.OK, "0"), await VerifyAsync(backend.ClientOf("13800000007"), "123456"));
        Assert.Equal((HttpStatusCode.OK, "2"), await VerifyAsync(manager, "654321"));
        Assert.Equal((HttpStatusCode.OK, "1"), await VerifyAsync(manager, "123456"));

        Assert.Equal(((HttpStatusCode)299, "锁机密码不正确"), await LockAsync("15800000001", true, "654321"));
        Assert.Equal(((HttpStatusCode)299, "设备离线，无法下发指令"), await LockAsync("02900000003", true, "123456"));
        Assert.Equal(((HttpStatusCode)299, "设备不存在"), await LockAsync("15800000009", true, "123456"));
        Assert.Equal((HttpStatusCode.OK, ""), await LockAsync("15800000001", true, "123456"));
        var lease = await manager.GetFromJsonAsync<PagingResult<LeaseDevicesPagingResponse>>("/api/v1/Agent/Devices/GetLeaseDevicesPaging?leaseId=00000009-0000-4000-8000-000000000001");
        Assert.Equal(("15800000002", true), (lease.Data.Single().DeviceNo, lease.Data.Single().LockStatus));
        Assert.Equal((HttpStatusCode.OK, ""), await LockAsync("15800000002", false, ""));
        var life = (await manager.GetFromJsonAsync<JsonElement>("/api/v1/Agent/Devices/GetBusinessFilerLife?deviceNo=15800000002")).GetProperty("Result");
        Assert.False(life.GetProperty("Lock").GetBoolean());
    }

    [Fact]
    public async Task ChartsAndTodaysFiguresAreComputedFromTheDevicesReadings()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf("13800000001");
        async Task<JsonElement> GetAsync(string path) => await manager.GetFromJsonAsync<JsonElement>("/api/v1/Agent/Devices/" + path);
        var today = DateTime.Today;
        var readings = backend.Store.Data.Readings;
        readings.Add(new Backend.DeviceReading { DeviceNo = "15800000002", Time = today.AddDays(-7), InWater = 999, PureWater = 99, Water = 1000 });

        var week = (await GetAsync("GetBusinessDeviceTotalWater?year=2000&month=1&deviceNo=15800000002&isCurrentWeek=True")).GetProperty("Result");
        Assert.Equal(Enumerable.Range(-6, 7).Select(day => today.AddDays(day).ToString("MM-dd")), week.EnumerateArray().Select(p => p.GetProperty("Date").GetString()));
        Assert.Equal(30.8, week[6].GetProperty("Value").GetDouble());
        var month = (await GetAsync($"GetBusinessDeviceTdsAndRateOfDesalination?year={today.Year}&month={today.Month}&deviceNo=15800000002&isCurrentWeek=False")).GetProperty("Result");
        var monthReadings = readings.Where(r => r.DeviceNo == "15800000002" && r.Time.Year == today.Year && r.Time.Month == today.Month).ToList();
        Assert.Equal(monthReadings.Select(r => r.Time.Date).Distinct().Count(), month.GetProperty("TDSListInWater").GetArrayLength());
        var todays = month.GetProperty("RateOfDesalinationList").EnumerateArray().Single(p => p.GetProperty("Date").GetString() == today.ToString("MM-dd"));
        Assert.Equal(Math.Round((1 - 11.25 / 183) * 100, 2), todays.GetProperty("Value").GetDouble());
        var year = (await GetAsync($"GetBusinessDevicePowerByDate?year={today.Year}&month=0&day=0&deviceNo=15800000002&isCurrentWeek=False")).GetProperty("Result");
        Assert.Equal(readings.Where(r => r.DeviceNo == "15800000002" && r.Time.Year == today.Year).Select(r => r.Time.Month).Distinct().Count(), year.GetProperty("ColdPowerList").GetArrayLength());

        var statistics = (await GetAsync("GetTodayStatisticsByNo?deviceNo=15800000002")).GetProperty("Result").Deserialize<DeviceStatisticsResponse>();
        Assert.Equal((183, 30, (int)readings.Where(r => r.DeviceNo == "15800000002").Sum(r => r.Water)), (statistics.InWater, statistics.DailyWater, statistics.TotalWater));
        Assert.Equal("设备不存在！", (await GetAsync("GetTodayStatisticsByNo?deviceNo=15800000009")).GetProperty("Error").GetString());
    }

    [Fact]
    public async Task ADevicesDetailsSitesRepairsAndAlarmsAreItsOwn()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf("13800000001");
        var details = await manager.GetFromJsonAsync<DevicesDetailsByAgentResponse>("/api/v1/Agent/Devices/GetByNo?deviceNo=15800000001");
        Assert.Equal(("上海明德小学", "教学楼", "张强", "明德路8号"), (details.Customer.TenantName, details.Customer.AreasBuilding.BuildingName, details.InstallBill.MechanicName, details.InstallBill.Address));
        Assert.Null((await manager.GetFromJsonAsync<DevicesDetailsByAgentResponse>("/api/v1/Agent/Devices/GetByNo?deviceNo=02900000003")).InstallBill);
        Assert.Equal((HttpStatusCode.BadRequest, "设备不存在"), await BackendOnLoopback.SendAsync(manager.GetAsync("/api/v1/Agent/Devices/GetByNo?deviceNo=15800000009")));

        var atCustomer = await manager.GetFromJsonAsync<PagingResult<AgentDevicesPagingResponse>>("/api/v1/Agent/Devices/PagingByEstateCompany?TenantId=00000004-0000-4000-8000-000000000002&PageIndex=1&PageSize=10");
        Assert.Equal("15800000002", atCustomer.Data.Single().DeviceNo);
        var sites = await manager.GetFromJsonAsync<List<AreasListByDeviceResponse>>("/api/v1/Agent/Areas/GetListByDevice");
        Assert.Equal(["明德路8号", "漕溪路66弄3号", "张江路200号"], sites.Select(s => s.Address));

        var repairs = await manager.GetFromJsonAsync<JsonElement>("/api/v1/Agent/RepairSheets/ByDeviceNo?deviceNo=02900000003");
        Assert.Equal("RS20261120001", repairs.GetProperty("Data").EnumerateArray().Single().GetProperty("RepairSheetNo").GetString());
        var alarms = await (await manager.PostAsJsonAsync("/api/v1/Agent/Devices/GetBusinessAlarmList", new { Keyword = "03800000006", Page = 1, Rows = int.MaxValue })).Content.ReadFromJsonAsync<JsonElement>();
        Assert.Equal((2, "二级"), (alarms.GetProperty("TotalCount").GetInt32(), alarms.GetProperty("Data")[0].GetProperty("AlarmLevelName").GetString()));
        Assert.Equal(0, (await (await backend.ClientOf("13800000007").PostAsJsonAsync("/api/v1/Agent/Devices/GetBusinessAlarmList", new { Keyword = "03800000006", Page = 1, Rows = 10 })).Content.ReadFromJsonAsync<JsonElement>()).GetProperty("TotalCount").GetInt32());
    }
}
