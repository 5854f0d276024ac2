// Stand-in for the main gateway: the devices of the caller's agent, their sites, details, alarms and
// repairs, their transfer between it and its secondary agents, and locking them.
using System.Text.Json;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.AfterSales;

namespace Backend;

public static class DevicesApi
{
    public static void MapDevices(this WebApplication app)
    {
        var devices = app.MapSignedIn("/api/v1/Agent/Devices");
        // IsInventory=true gives the devices in stock, not yet installed; like matches the number or the names; Status the device's state;
        // MechanicMobile those that the mechanic installed; AgentNo those of a secondary agent; deviceNos (repeated) these devices.
        devices.MapGet("/PagingByAgent", (Caller caller, Store store, HttpRequest request, bool? isInventory, string like, int? status, string mechanicMobile, string agentNo,
            string[] deviceNos, int pageIndex = 1, int pageSize = int.MaxValue) =>
        {
            var owner = AgentBackend.AgentOf(caller, store, agentNo);
            var installed = caller.Agent.InstallSheets.SelectMany(s => s.InstallSheetDetailsDevice).Where(d => d.MechanicMobile == mechanicMobile).Select(d => d.DeviceNo).ToList();
            // The stock list asks for the products by their material numbers, sent as bare keys (…&like=&2060150001).
            var materials = request.Query.Where(q => q.Value == "" && q.Key != "like").Select(q => q.Key).ToList();
            return Store.Page((owner?.Devices ?? [])
                .Where(d => isInventory == null || d.IsInventory == isInventory)
                .Where(d => status == null || (int)d.Status == status)
                .Where(d => deviceNos.Length == 0 || deviceNos.Contains(d.DeviceNo))
                .Where(d => materials.Count == 0 || materials.Contains(d.ProductSN))
                .Where(d => string.IsNullOrEmpty(mechanicMobile) || installed.Contains(d.DeviceNo))
                .Where(d => string.IsNullOrEmpty(like) || new[] { d.DeviceNo, d.DeviceName, d.ProductName }.Any(text => text?.Contains(like) == true))
                .Select(d => Listed(caller, d)), pageIndex, pageSize);
        });
        // The devices that stand at a customer's.
        devices.MapGet("/PagingByEstateCompany", (Caller caller, Guid tenantId, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(caller.Agent.Devices.Where(d => d.TenantId == tenantId).Select(d => Listed(caller, d)), pageIndex, pageSize));
        devices.MapGet("/GetByNo", (Caller caller, Store store, string deviceNo) =>
            caller.Agent.Devices.FirstOrDefault(d => d.DeviceNo == deviceNo) is { } device ? Results.Ok(Details(caller, store, device)) : AgentBackend.Error("设备不存在"));
        devices.MapGet("/GetLeaseDevicesPaging", (Caller caller, Guid leaseId) =>
        {
            var numbers = caller.Agent.Leases.Where(l => l.Id == leaseId).SelectMany(l => l.DeviceTypes).SelectMany(t => t.DevicesDetails).Select(d => d.DeviceNo).ToList();
            return Store.Page(caller.Agent.Devices.Where(d => numbers.Contains(d.DeviceNo)).Select(d => Listed(caller, d)), 1, int.MaxValue);
        });
        // Two shapes: Islock or IsLock, Password or PassWord. Locking asks for the agent's lock password; the device must be online to take the command.
        devices.MapPost("/SetOrUnLockByDeviceSerialNo", (Caller caller, JsonElement body) =>
        {
            var device = caller.Agent.Devices.FirstOrDefault(d => d.DeviceNo == Text(body, "DeviceSerialNo"));
            var isLock = AgentBackend.Member(body, "IsLock")?.GetBoolean() == true;
            var refusal = device == null ? "设备不存在"
                : isLock && (caller.Agent.DeviceLockPassword == null || caller.Agent.DeviceLockPassword != Text(body, "Password")) ? "锁机密码不正确"
                : device.OnLineState == 0 ? "设备离线，无法下发指令" : null;
            if (refusal != null)
            {
                return AgentBackend.Refuse(refusal);
            }
            device.LockStatus = isLock;
            return Results.Ok();
        });
        // Devices in stock go to a secondary agent of the caller's, under three shapes: ToAgentNo, or AgentNo when SuperiorAgentNo is the caller.
        devices.MapPost("/Transfer", (Caller caller, Store store, JsonElement body) =>
            Move(caller, store, Text(body, "ToAgentNo") ?? (Text(body, "SuperiorAgentNo") != null ? Text(body, "AgentNo") : null), AgentBackend.Member(body, "DeviceNos")));
        // TargetOrgId is the caller's agent when it takes a secondary agent's devices back.
        devices.MapPost("/RecycleOrTransferBySecondary", (Caller caller, Store store, JsonElement body) =>
            Text(body, "OperateOrgId") != caller.Agent.Agent.AgentNo ? AgentBackend.Refuse("只能由本代理商操作") : Move(caller, store, Text(body, "TargetOrgId"), AgentBackend.Member(body, "ImeiList")));
        // The alarms of the devices whose number holds the keyword, newest first; the solution's video is served by the object storage.
        devices.MapPost("/GetBusinessAlarmList", (Caller caller, HttpRequest request, JsonElement body) =>
            Store.Page(caller.Agent.Alarms.Where(a => a.DeviceNo.Contains(Text(body, "Keyword") ?? "")).OrderByDescending(a => a.CreationTime).Select(a => new
            {
                a.AlarmId,
                a.AlarmName,
                a.AlarmLevel,
                AlarmLevelName = Store.Description(a.AlarmLevel),
                a.CreationTime,
                a.ProcessingStatusName,
                a.Solution,
                MovieUrl = string.IsNullOrEmpty(a.MovieUrl) ? a.MovieUrl : $"{request.Scheme}://{request.Host}/oss/{a.MovieUrl}",
            }), AgentBackend.Member(body, "Page")?.GetInt32() ?? 1, AgentBackend.Member(body, "Rows")?.GetInt32() ?? int.MaxValue));

        // The sites where devices of the caller's agent or of its secondary agents stand.
        app.MapSignedIn("/api/v1/Agent/Areas").MapGet("/GetListByDevice", (Caller caller, Store store) =>
            AgentBackend.Family(caller, store).SelectMany(agent => agent.Areas.Where(a => agent.Devices.Any(d => d.AreaId == a.AreasId))));
        app.MapSignedIn("/api/v1/Agent/RepairSheets").MapGet("/ByDeviceNo", (Caller caller, string deviceNo) =>
            Store.Page(Repairs(caller, deviceNo), 1, int.MaxValue));
    }

    /// <summary>The repair sheets of one device, newest first.</summary>
    public static IEnumerable<RepairSheetPagingResponse> Repairs(Caller caller, string deviceNo) =>
        caller.Agent.RepairSheets.Where(r => r.DeviceNo == deviceNo).OrderByDescending(r => r.CreationTime);

    /// <summary>A device as the lists show it: with the days left of its lease.</summary>
    private static AgentDevicesPagingResponse Listed(Caller caller, AgentDevicesPagingResponse device)
    {
        var lease = caller.Agent.Leases.FirstOrDefault(l => l.Id == device.LeaseBillId);
        device.LeaseRemainingMonthDay = lease == null ? 0 : Math.Max(0, (lease.HireEndTime.Date - DateTime.Today).Days);
        return device;
    }

    /// <summary>The details of a device: its customer and site, its agent and the installation that put it there.</summary>
    private static DevicesDetailsByAgentResponse Details(Caller caller, Store store, AgentDevicesPagingResponse device)
    {
        var details = Store.Copy<DevicesDetailsByAgentResponse>(device);
        details.LeaseId = device.LeaseBillId;
        if (device.TenantId is { } tenantId)
        {
            details.Customer = new DevicesDetailsByAgentCustomerResponse
            {
                Id = device.Id,
                DeviceNameAlias = device.DeviceNameAlias,
                TenantId = tenantId,
                TenantName = device.TenantName,
                TenantMobile = device.TenantMobile,
                AreasBuilding = new AreasBuildingResponse { TenantId = tenantId, AreasId = device.AreaId ?? Guid.Empty, BuildingName = device.AreasBuildingName },
            };
        }
        var agent = caller.Agent.Agent;
        details.AfterBelong = new DevicesDetailsByAgentAfterBelongResponse { AgentNo = agent.AgentNo, AgentName = agent.AgentName, AgentMobile = agent.Mobile, AgentType = agent.Type, AgentContactName = agent.ContactName };
        var installed = caller.Agent.InstallSheets.SelectMany(s => s.InstallSheetDetailsDevice)
            .LastOrDefault(d => d.DeviceNo == device.DeviceNo && d.Status is InstallSheetStatusTypes.Installed or InstallSheetStatusTypes.Activated);
        if (installed != null)
        {
            details.InstallBill = new DevicesDetailsByAgentInstallResponse
            {
                MechanicName = installed.MechanicName,
                MechanicMobile = installed.MechanicMobile,
                BindDate = device.BindDate,
                Province = installed.Province,
                City = installed.City,
                District = installed.District,
                Address = installed.Address,
                Images = store.InstallPhotos.GetValueOrDefault(device.DeviceNo) ?? [],
            };
        }
        return details;
    }

    /// <summary>Moves devices in stock between the caller's agent and its secondary agents, all or none.</summary>
    private static IResult Move(Caller caller, Store store, string to, JsonElement? deviceNos)
    {
        var family = AgentBackend.Family(caller, store).ToList();
        var target = family.FirstOrDefault(a => a.Agent.AgentNo == to);
        var numbers = deviceNos?.EnumerateArray().Select(e => e.GetString()).ToList() ?? [];
        var moved = family.SelectMany(a => a.Devices.Where(d => numbers.Contains(d.DeviceNo)).Select(d => (Owner: a, Device: d))).ToList();
        var refusal = target == null ? "只能授权给本代理商或其二级代理商"
            : numbers.Count == 0 || moved.Count < numbers.Count ? "设备不存在"
            : moved.FirstOrDefault(m => !m.Device.IsInventory) is { Device: not null } installed ? $"设备{installed.Device.DeviceNo}已安装，不能授权"
            : moved.FirstOrDefault(m => m.Owner == target) is { Device: not null } there ? $"设备{there.Device.DeviceNo}已属于{target.Agent.AgentName}" : null;
        if (refusal != null)
        {
            return AgentBackend.Refuse(refusal);
        }
        foreach (var (owner, device) in moved)
        {
            owner.Devices.Remove(device);
            (device.AgentNo, device.AgentName, device.AgentMobile) = (target.Agent.AgentNo, target.Agent.AgentName, target.Agent.Mobile);
            target.Devices.Add(device);
        }
        return Results.Ok();
    }

    private static string Text(JsonElement body, string name) => AgentBackend.Member(body, name) is { ValueKind: JsonValueKind.String } text ? text.GetString() : null;
}
