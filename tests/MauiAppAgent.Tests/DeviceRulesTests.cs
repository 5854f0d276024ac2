using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.AfterSales;
using Xunit;

namespace MauiAppAgent.Tests;

/// <summary>The back-end's rules that device activation rests on, called as the app calls them.</summary>
public class DeviceRulesTests
{
    private const string FirstLevelFilter = "3ecd75e176ff489348dd203a410a295a";

    [Fact]
    public async Task AFilterGoesOnlyIntoADeviceAtItsLevelAndIsActivatedWithIt()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var filterServer = new HttpClient { BaseAddress = new Uri(backend.Url) };
        var mechanic = backend.ClientOf("13800000003");
        Task<(HttpStatusCode, string)> CheckAsync(int level, string code, string deviceNo) =>
            BackendOnLoopback.SendAsync(filterServer.PostAsJsonAsync("/api/filter/CheckFilterAsync", new { FilterLevel = level, FilterCode = code, IotSerialNo = deviceNo }));

        Assert.Equal((HttpStatusCode.BadRequest, "滤芯二维码无效，请确认是本品牌滤芯"), await CheckAsync(1, "00000000000000000000000000000000", "11900000004"));
        Assert.Equal((HttpStatusCode.BadRequest, "该滤芯不是2级滤芯"), await CheckAsync(2, FirstLevelFilter, "11900000004"));
        Assert.Equal((HttpStatusCode.OK, ""), await CheckAsync(1, FirstLevelFilter, "11900000004"));

        var bound = await (await mechanic.PostAsJsonAsync("/api/v1/Agent/Devices/BindFilterWithBluetoothDevice",
            new { DeviceSerialNo = "11900000004", FilterCode = FirstLevelFilter, FilterLevel = 1 })).Content.ReadFromJsonAsync<CommonResult<DRADELORAttribute>>();
        Assert.Equal((true, FirstLevelFilter, "365", (string)null), (bound.Result, bound.Content.active1, bound.Content.max_life1, bound.Content.active2));
        Assert.Equal((HttpStatusCode.BadRequest, "该滤芯已被其他设备使用"), await CheckAsync(1, FirstLevelFilter, "11900000005"));

        const string activate = "/api/v1/Agent/Devices/BindBluetoothDevice";
        Assert.Equal((HttpStatusCode.BadRequest, "请先激活滤芯！"), await BackendOnLoopback.SendAsync(mechanic.PostAsJsonAsync(activate, new { DeviceSerialNo = "11900000004", FilterCodes = Array.Empty<string>() })));
        Assert.Equal(HttpStatusCode.OK, (await mechanic.PostAsJsonAsync(activate, new { DeviceSerialNo = "11900000004", FilterCodes = new[] { FirstLevelFilter } })).StatusCode);
        var life = (await mechanic.GetFromJsonAsync<JsonElement>("/api/v1/Agent/Devices/GetBusinessFilerLife?deviceNo=11900000004")).GetProperty("Result");
        // The first level is activated at full life; the second, with no filter put in, has none.
        Assert.Equal((1, 1.0, 0.0), (life.GetProperty("PCBActivationState").GetInt32(), life.GetProperty("PCBPercenLife").GetDouble(), life.GetProperty("ROPercenLife").GetDouble()));
    }

    [Fact]
    public async Task ASheetIsInstalledOnceEveryDeviceOnItHasItsPhotos()
    {
        await using var backend = await BackendOnLoopback.StartAsync();
        var manager = backend.ClientOf("13800000001");
        await manager.PostAsJsonAsync("/api/v1/Agent/InstallSheet/Create", new
        {
            MechanicNo = "M0001",
            MechanicMobile = "13800000003",
            DeviceDetails = new[] { new { DeviceNo = "11900000005" }, new { DeviceNo = "15800000011" } },
        });
        var mechanic = backend.ClientOf("13800000003");
        Assert.Equal((HttpStatusCode.BadRequest, "未找到此设备的派工单"), await BackendOnLoopback.SendAsync(mechanic.GetAsync("/api/v1/Agent/InstallSheet/GetByDeviceNo?deviceNo=02900000003")));
        var sheet = await mechanic.GetFromJsonAsync<JsonElement>("/api/v1/Agent/InstallSheet/GetByDeviceNo?deviceNo=15800000011");
        Assert.Equal(("M0001", "畅饮PRO"), (sheet.GetProperty("MechanicNo").GetString(), sheet.GetProperty("InstallSheetDetailsDevice")[1].GetProperty("ProductName").GetString()));

        var photos = new { InstallSheetId = sheet.GetProperty("Id").GetGuid(), DeviceNo = "11900000005", ImageUrl = new[] { "http://127.0.0.1/oss/a.png" } };
        const string update = "/api/v1/Agent/InstallSheet/UpdateImages";
        Assert.Equal((HttpStatusCode.BadRequest, "请至少拍一张照片！"), await BackendOnLoopback.SendAsync(mechanic.PostAsJsonAsync(update, photos with { ImageUrl = Array.Empty<string>() })));
        Assert.Equal(HttpStatusCode.OK, (await mechanic.PostAsJsonAsync(update, photos)).StatusCode);
        var stored = backend.Store.Data.Agents[0].InstallSheets.Last();
        Assert.Equal((InstallSheetStatusTypes.NotInstalled, 1), (stored.Status, stored.InstalledDeviceNum));
        Assert.Equal(HttpStatusCode.OK, (await mechanic.PostAsJsonAsync(update, photos with { DeviceNo = "15800000011" })).StatusCode);
        Assert.Equal((InstallSheetStatusTypes.Installed, 2), (stored.Status, stored.InstalledDeviceNum));
    }
}
