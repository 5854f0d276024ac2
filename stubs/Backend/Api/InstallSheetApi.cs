// Stand-in for the main gateway: the installation sheets of the caller's agent, which give devices
// to a mechanic to install.
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;

namespace Backend;

/// <summary>A sheet that the caller takes over.</summary>
public record SheetOfCaller(Guid Id);

public static class InstallSheetApi
{
    public static void MapInstallSheets(this WebApplication app)
    {
        var sheets = app.MapSignedIn("/api/v1/Agent/InstallSheet");
        sheets.MapGet("/Paging", (Caller caller, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(caller.Agent.InstallSheets.OrderByDescending(s => s.DispatchTime), pageIndex, pageSize));
        sheets.MapGet("/Get", (Caller caller, Guid id) => Details(caller.Agent.InstallSheets.FirstOrDefault(s => s.Id == id)));
        // The newest sheet that holds the device, with the number of its mechanic.
        sheets.MapGet("/GetByDeviceNo", (Caller caller, string deviceNo) =>
        {
            var sheet = caller.Agent.InstallSheets.LastOrDefault(s => s.InstallSheetDetailsDevice.Any(d => d.DeviceNo == deviceNo));
            if (sheet == null)
            {
                return AgentBackend.Error("未找到此设备的派工单");
            }
            var found = Store.Copy<InstallSheetByDeviceNoResponse>(sheet);
            found.MechanicNo = caller.Agent.Mechanics.FirstOrDefault(m => m.MechanicMobile == sheet.MechanicMobile)?.MechanicNo;
            return Results.Ok(found);
        });
        // The caller takes the sheet over as its installer.
        sheets.MapPost("/UpdateMechanic", (Caller caller, SheetOfCaller request) =>
        {
            var sheet = caller.Agent.InstallSheets.FirstOrDefault(s => s.Id == request.Id);
            if (sheet == null)
            {
                return AgentBackend.Error("安装单不存在");
            }
            (sheet.MechanicName, sheet.MechanicMobile) = (caller.Role.EmployeeName, caller.Account.Mobile);
            foreach (var detail in sheet.InstallSheetDetailsDevice)
            {
                (detail.MechanicName, detail.MechanicMobile) = (sheet.MechanicName, sheet.MechanicMobile);
            }
            return Results.Ok();
        });
        // The photos of an installed device: it counts as installed, and the sheet when all its devices are.
        sheets.MapPost("/UpdateImages", (Caller caller, Store store, UpdateInstallSheetImagesRequest request) =>
        {
            var sheet = caller.Agent.InstallSheets.FirstOrDefault(s => s.Id == request.InstallSheetId);
            var detail = sheet?.InstallSheetDetailsDevice.FirstOrDefault(d => d.DeviceNo == request.DeviceNo);
            if (detail == null || request.ImageUrl.Count == 0)
            {
                return AgentBackend.Error(detail == null ? "安装单中没有此设备" : "请至少拍一张照片！");
            }
            store.InstallPhotos[detail.DeviceNo] = request.ImageUrl;
            (detail.Status, detail.InstallTime) = (detail.Status == InstallSheetStatusTypes.Activated ? InstallSheetStatusTypes.Activated : InstallSheetStatusTypes.Installed, DateTime.Now);
            sheet.InstalledDeviceNum = sheet.InstallSheetDetailsDevice.Count(d => d.Status != InstallSheetStatusTypes.NotInstalled);
            if (sheet.InstalledDeviceNum == sheet.DeviceNum)
            {
                sheet.Status = InstallSheetStatusTypes.Installed;
            }
            return Results.Ok();
        });
        // Devices of the packing orders (by their numbers), or from stock.
        sheets.MapPost("/Create", (Caller caller, CreateInstallSheetRequest request) =>
        {
            var packed = caller.Agent.PackingOrders.SelectMany(PackingOrderApi.Devices).Where(d => request.DeviceDetails.Any(x => x.DeviceNo == d.DeviceNo)).ToList();
            return Create(caller, request, () => packed.ForEach(d => d.IsDispatch = true));
        });
        // Devices of a lease.
        sheets.MapPost("/CreateByLease", (Caller caller, CreateInstallSheetRequest request) =>
        {
            var lease = caller.Agent.Leases.FirstOrDefault(l => l.Id == request.LeaseId);
            return lease == null
                ? AgentBackend.Refuse("租赁单不存在")
                : Create(caller, request, () => lease.DeviceTypes.SelectMany(t => t.DevicesDetails).Where(d => request.DeviceDetails.Any(x => x.DeviceNo == d.DeviceNo)).ToList().ForEach(d => d.IsDispatch = true));
        });
    }

    /// <summary>
    /// A sheet that waits for the mechanic, one of the agent's, to install its devices; a device that
    /// waits on another sheet can't be given again. Dispatched marks the devices where they came from.
    /// </summary>
    private static IResult Create(Caller caller, CreateInstallSheetRequest request, Action dispatched)
    {
        var agent = caller.Agent;
        if (request.DeviceDetails.Count == 0)
        {
            return AgentBackend.Refuse("请选择设备");
        }
        if (agent.Mechanics.All(m => m.MechanicNo != request.MechanicNo))
        {
            return AgentBackend.Refuse("技工不存在");
        }
        var waiting = request.DeviceDetails.FirstOrDefault(d => agent.InstallSheets.Any(s => s.Status == InstallSheetStatusTypes.NotInstalled && s.InstallSheetDetailsDevice.Any(x => x.DeviceNo == d.DeviceNo)));
        if (waiting != null)
        {
            return AgentBackend.Refuse($"设备{waiting.DeviceNo}已派工，请勿重复派工");
        }
        var sheet = Store.Copy<InstallSheetPagingResponse>(request);
        sheet.Id = Guid.NewGuid();
        sheet.InstallSheetNo = $"IS{DateTime.Now:yyyyMMdd}{agent.InstallSheets.Count + 1:D3}";
        sheet.SourcePackingOrderNo = request.PackingOrderNo;
        sheet.DeviceNum = request.DeviceDetails.Count;
        sheet.Status = InstallSheetStatusTypes.NotInstalled;
        sheet.CreationTime = DateTime.Now;
        sheet.InstallSheetDetailsDevice = request.DeviceDetails.Select(d =>
        {
            var detail = Store.Copy<InstallSheetDetailsDeviceResponse>(request);
            var product = Product(agent, d.DeviceNo);
            detail.InstallSheetId = sheet.Id;
            detail.ProductSN = string.IsNullOrEmpty(d.ProductSN) ? product.ProductSN : d.ProductSN;
            detail.ProductName = string.IsNullOrEmpty(d.ProductName) ? product.ProductName : d.ProductName;
            detail.DeviceNo = d.DeviceNo;
            detail.DeviceImage = d.DeviceImage;
            detail.DeviceName = d.DeviceName;
            detail.SourceNo = d.SourceNo;
            detail.Status = InstallSheetStatusTypes.NotInstalled;
            return detail;
        }).ToList();
        agent.InstallSheets.Add(sheet);
        dispatched();
        return Results.Ok();
    }

    /// <summary>
    /// The product of a device as the agent's stock or the packing order that brought it knows it: the
    /// wizards leave it out where their screens don't hold it.
    /// </summary>
    private static (string ProductSN, string ProductName) Product(AgentData agent, string deviceNo) =>
        agent.Devices.Where(d => d.DeviceNo == deviceNo).Select(d => (d.ProductSN, d.ProductName))
            .Concat(agent.PackingOrders.SelectMany(p => p.PackingSubOrder).Where(s => s.DeviceInfo.Any(d => d.DeviceNo == deviceNo)).Select(s => (s.MaterialNo, s.ProductName)))
            .FirstOrDefault();

    /// <summary>A sheet with its devices, as its details.</summary>
    public static IResult Details(InstallSheetPagingResponse sheet)
    {
        if (sheet == null)
        {
            return AgentBackend.Error("安装单不存在");
        }
        var details = Store.Copy<InstallSheetDetailsResponse>(sheet);
        details.InstallSheetDetails = sheet.InstallSheetDetailsDevice;
        return Results.Ok(details);
    }
}
