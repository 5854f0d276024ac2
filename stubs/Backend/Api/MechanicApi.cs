// Stand-in for the main gateway: the mechanics of the caller's agent, and what waits for a mechanic.
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Enums.AfterSales;

namespace Backend;

public static class MechanicApi
{
    public static void MapMechanics(this WebApplication app)
    {
        var mechanics = app.MapSignedIn("/api/v1/Agent/Mechanic");
        // Like matches the name, the number or the mobile.
        mechanics.MapGet("/Paging", (Caller caller, string like, int pageIndex = 1, int pageSize = int.MaxValue) => Store.Page(caller.Agent.Mechanics
            .Where(m => string.IsNullOrEmpty(like) || m.MechanicName.Contains(like) || m.MechanicNo.Contains(like) || m.MechanicMobile.Contains(like))
            .Select(Store.Copy<MechanicPagingResponse>), pageIndex, pageSize));
        mechanics.MapGet("/InstallSheetUpcomingList", (Caller caller, int pageIndex = 1, int pageSize = int.MaxValue) => Store.Page(Upcoming(caller), pageIndex, pageSize));
        mechanics.MapGet("/InstallSheetUpcomingDetails", (Caller caller, Guid id) => InstallSheetApi.Details(Upcoming(caller).FirstOrDefault(s => s.Id == id)));
        mechanics.MapGet("/RepairSheetList", (Caller caller, int pageIndex = 1, int pageSize = int.MaxValue) => Store.Page(Repairs(caller), pageIndex, pageSize));
        mechanics.MapGet("/RelocationList", (Caller caller, int pageIndex = 1, int pageSize = int.MaxValue) => Store.Page(Relocations(caller), pageIndex, pageSize));
        // The device's sheet that the mechanic is to handle; no body when there is none, which the app reads as null.
        mechanics.MapGet("/RepairSheetDetailsByDeviceNo", (Caller caller, string deviceNo) =>
            Results.Json(Repairs(caller).Where(r => r.DeviceNo == deviceNo).Select(Store.Copy<RepairSheetDetailsResponse>).FirstOrDefault()));
        mechanics.MapGet("/RelocationDetailsByDeviceNo", (Caller caller, string deviceNo) =>
            Results.Json(Relocations(caller).Where(r => r.DeviceNo == deviceNo).Select(Store.Copy<DeviceRelocationDetailsResponse>).FirstOrDefault()));
    }

    /// <summary>The sheets that wait for installation: a mechanic's own; for the agent's other roles, all of them.</summary>
    public static IEnumerable<InstallSheetPagingResponse> Upcoming(Caller caller) =>
        caller.Agent.InstallSheets.Where(s => s.Status == InstallSheetStatusTypes.NotInstalled && (!caller.IsMechanic || s.MechanicMobile == caller.Account.Mobile));

    /// <summary>The repairs given to the mechanic that they haven't handled yet.</summary>
    public static IEnumerable<RepairSheetPagingResponse> Repairs(Caller caller) =>
        caller.Agent.RepairSheets.Where(r => r.MechanicMobile == caller.Account.Mobile && r.Status == RepairSheetStatusTypes.Dispatch);

    /// <summary>The relocations given to the mechanic that they haven't handled yet.</summary>
    public static IEnumerable<DeviceRelocationPagingResponse> Relocations(Caller caller) =>
        caller.Agent.Relocations.Where(r => r.MechanicMobile == caller.Account.Mobile && r.Status == DeviceRelocationStatusTypes.Dispatch);
}
