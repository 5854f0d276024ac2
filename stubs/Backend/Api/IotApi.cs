// Stand-in for the IoT server, the filter server and the WeChat code of the SOA server: the region tree,
// a device's installation, its filters, and the command frames that a purifier reads over Bluetooth.
// The frames are this stand-in's own: 0xA5, command, type, length, data; a purifier that did the
// command answers 0x5A, command, type, 0 (the Bluetooth stand-in answers so).
using System.Globalization;
using QRCoder;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Filter.Request;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.Devices;

namespace Backend;

/// <summary>The installation that the IoT server records for a device: its place and its customer.</summary>
public record SaveInstallation(string ProductSN, Guid? LeadProvinceId, Guid? LeadCityId, Guid? LeadCountyId, string LeadAddress, string CustomerName);

/// <summary>A filter's code checked against the level it is scanned for and the device it goes into.</summary>
public record FilterCheck(int FilterLevel, string FilterCode, string IotSerialNo);

public static class IotApi
{
    private static readonly string[] Levels = ["PCB", "RO", "CTO"];

    private static readonly string[] ShowNames = ["PP棉滤芯", "RO膜滤芯", "活性炭滤芯"];

    public static void MapIot(this WebApplication app)
    {
        var device = app.MapGroup("/api/device");
        device.MapGet("/GetRegionTree", (Store store) => new { Success = true, Error = (string)null, Result = store.Data.Regions });
        // The device goes to the customer of its newest installation sheet, at its agent's site of the address.
        device.MapPost("/SaveInstallationAsync", (Store store, SaveInstallation input) =>
        {
            var found = store.Device(input.ProductSN);
            if (found == null || input.LeadCountyId is null || input.LeadCountyId == Guid.Empty)
            {
                return Results.Ok(new { Success = false, Error = new { Code = 404, Message = found == null ? $"未找到该序列号{input.ProductSN}" : "安装地区不在区域列表中" } });
            }
            var agent = store.Data.Agents.First(a => a.Devices.Contains(found));
            var sheet = agent.InstallSheets.LastOrDefault(s => s.InstallSheetDetailsDevice.Any(d => d.DeviceNo == found.DeviceNo));
            (found.TenantName, found.Address, found.TenantId) = (input.CustomerName, input.LeadAddress, sheet?.CustomerId);
            found.AreaId = agent.Areas.FirstOrDefault(a => a.Address == input.LeadAddress)?.AreasId;
            return Results.Ok(new { Success = true });
        });
        device.MapGet("/GenerateEncryptCmdFor4GDeviceAsync", (Store store, string deviceSerialNo, string cmd, string cmdType, string cmdData) =>
        {
            if (store.Device(deviceSerialNo) == null)
            {
                return AgentBackend.Refuse("设备不存在");
            }
            var (command, type) = (byte.Parse(cmd, NumberStyles.HexNumber), byte.Parse(cmdType, NumberStyles.HexNumber));
            var data = System.Text.Encoding.ASCII.GetBytes(cmdData ?? "");
            byte[] frame = [0xA5, command, type, (byte)data.Length, .. data];
            return Results.Ok(new GetEncryptCmdResult { EncryptCmd = Hex(frame), SucceedResponse = Hex([0x5A, command, type, 0x00]) });
        });

        // A filter is good for a level and a device when it is of that level and not in another device.
        app.MapPost("/api/filter/CheckFilterAsync", (Store store, FilterCheck check) =>
            Refusal(store.Data.Filters.FirstOrDefault(f => f.FilterCode == check.FilterCode), check.FilterLevel, check.IotSerialNo) is { } refusal
                ? AgentBackend.Error(refusal)
                : Results.Ok());

        var devices = app.MapSignedIn("/api/v1/Agent/Devices");
        devices.MapGet("/GetBusinessFilerLife", (Caller caller, Store store, string deviceNo) =>
            caller.Agent.Devices.FirstOrDefault(d => d.DeviceNo == deviceNo) is { } found
                ? new { Success = true, Error = (string)null, Result = FilterLife(store, found) }
                : new { Success = false, Error = "设备不存在！", Result = (Dictionary<string, object>)null });
        // Binding puts the filter in the device, to be activated: the answer has its uuid and maximum life for the commands.
        devices.MapPost("/BindFilterWithBluetoothDevice", (Caller caller, Store store, BindFilterModel model) =>
        {
            var filter = store.Data.Filters.FirstOrDefault(f => string.IsNullOrEmpty(model.FilterCode) ? f.FilterNo == model.FilterNo : f.FilterCode == model.FilterCode);
            var refusal = caller.Agent.Devices.All(d => d.DeviceNo != model.DeviceSerialNo) ? "设备不存在" : Refusal(filter, model.FilterLevel, model.DeviceSerialNo);
            if (refusal != null)
            {
                return new CommonResult<DRADELORAttribute> { Result = false, Text = refusal };
            }
            Bound(store, model.DeviceSerialNo, filter.Level)?.State = FilterActivationStates.Replaced;
            (filter.DeviceNo, filter.State) = (model.DeviceSerialNo, FilterActivationStates.Activating);
            var content = new DRADELORAttribute();
            typeof(DRADELORAttribute).GetProperty($"active{filter.Level}").SetValue(content, filter.FilterCode);
            typeof(DRADELORAttribute).GetProperty($"max_life{filter.Level}").SetValue(content, filter.MaxLife);
            return new CommonResult<DRADELORAttribute> { Result = true, Content = content };
        });
        // The device, with the filters bound to it, is activated: it leaves the stock (online, running normally) and its installation sheet.
        devices.MapPost("/BindBluetoothDevice", (Caller caller, Store store, BindFilterBlueToothDeviceModel model) =>
        {
            var found = caller.Agent.Devices.FirstOrDefault(d => d.DeviceNo == model.DeviceSerialNo);
            var filters = store.Data.Filters.Where(f => f.DeviceNo == model.DeviceSerialNo && model.FilterCodes.Contains(f.FilterCode) && f.State != FilterActivationStates.Replaced).ToList();
            if (found == null || filters.Count == 0)
            {
                return AgentBackend.Error(found == null ? "设备不存在" : "请先激活滤芯！");
            }
            foreach (var filter in filters)
            {
                filter.State = FilterActivationStates.Activated;
                typeof(DevicesResponseBase).GetProperty(Levels[filter.Level - 1]).SetValue(found, 1.0);
            }
            if (found.IsInventory)
            {
                (found.IsInventory, found.OnLineState, found.Status) = (false, 1, DevicesStatusType.Normal);
            }
            (found.ActivationDate, found.BindDate) = (found.ActivationDate == default ? DateTime.Now : found.ActivationDate, DateTime.Now);
            foreach (var detail in caller.Agent.InstallSheets.SelectMany(s => s.InstallSheetDetailsDevice).Where(d => d.DeviceNo == found.DeviceNo && d.Status == InstallSheetStatusTypes.NotInstalled))
            {
                (detail.Status, detail.IsBind, detail.BindDate) = (InstallSheetStatusTypes.Activated, true, DateTime.Now);
            }
            return Results.Ok();
        });

        // The mini program's code that the customer scans: a QR code of the scene.
        app.MapGet("/api/psso/wechatAccount/getWXACodeUnimit", (string wechatName, string scene) =>
            new { result = Convert.ToBase64String(PngByteQRCodeHelper.GetQRCode($"{wechatName}?scene={scene}", QRCodeGenerator.ECCLevel.M, 10)), success = true });
    }

    private static string Hex(byte[] bytes) => string.Join(' ', bytes.Select(b => b.ToString("x2")));

    /// <summary>The filter of the device at the level, unless it was replaced.</summary>
    private static Filter Bound(Store store, string deviceNo, int level) =>
        store.Data.Filters.LastOrDefault(f => f.DeviceNo == deviceNo && f.Level == level && f.State != FilterActivationStates.Replaced);

    /// <summary>Why the filter can't go into the device at the level; null when it can.</summary>
    private static string Refusal(Filter filter, int level, string deviceNo) =>
        filter == null ? "滤芯二维码无效，请确认是本品牌滤芯"
        : filter.Level != level ? $"该滤芯不是{level}级滤芯"
        : filter.DeviceNo != null && filter.DeviceNo != deviceNo ? "该滤芯已被其他设备使用"
        : null;

    /// <summary>
    /// The device's filters as the filter-life response has them: each level's life, state and code from
    /// the filter bound to it, else from the device (a device in stock waits for its filters); whether it runs normally and its signal.
    /// </summary>
    private static Dictionary<string, object> FilterLife(Store store, AgentDevicesPagingResponse device)
    {
        var life = new Dictionary<string, object> { ["OnLineState"] = device.OnLineState, ["RunState"] = (int)device.Status, ["Rssi"] = device.RSSI, ["Lock"] = device.LockStatus, ["MaterialNo"] = device.ProductSN };
        for (var level = 1; level <= Levels.Length; level++)
        {
            var name = Levels[level - 1];
            var filter = Bound(store, device.DeviceNo, level);
            var percent = filter?.State == FilterActivationStates.Activating ? 1.0 : (double)typeof(DevicesResponseBase).GetProperty(name).GetValue(device);
            var state = filter?.State ?? (device.IsInventory ? FilterActivationStates.WaitActivate : FilterActivationStates.Activated);
            (life[name + "PercenLife"], life[name + "ActivationState"]) = (percent, state);
            // An activated filter lasts what is left of its life: that share of its maximum life, in days, from today.
            life[name + "WarrantyEndDate"] = state is FilterActivationStates.Activated or FilterActivationStates.Renewed
                ? DateTime.Today.AddDays(Math.Round(percent * double.Parse(filter?.MaxLife ?? "365"))) : default;
            life[name[0] + name[1..].ToLowerInvariant() + "FilterCode"] = filter?.FilterCode;
            life[name + "ShowName"] = ShowNames[level - 1];
        }
        return life;
    }
}
