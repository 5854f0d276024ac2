// Stand-in for the main gateway: the mechanics of the caller's agent and the areas that they answer for,
// and what waits for a mechanic.
using Microsoft.AspNetCore.Mvc;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Agants.Agent.Requests;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Enums.AfterSales;

namespace Backend;

/// <summary>Areas that a mechanic (Id) no longer answers for.</summary>
public record RemoveAreas(Guid Id, List<Guid> ResponsibleAreaIds);

public static class MechanicApi
{
    public static void MapMechanics(this WebApplication app)
    {
        var mechanics = app.MapSignedIn("/api/v1/Agent/Mechanic");
        // Like matches the name, the number or the mobile.
        // AgentNo gives a secondary agent's. Each with the devices that they have installed.
        mechanics.MapGet("/Paging", (Caller caller, Store store, string like, string agentNo, int pageIndex = 1, int pageSize = int.MaxValue) =>
        {
            var agent = AgentBackend.AgentOf(caller, store, agentNo);
            return Store.Page((agent?.Mechanics ?? [])
                .Where(m => string.IsNullOrEmpty(like) || m.MechanicName.Contains(like) || m.MechanicNo.Contains(like) || m.MechanicMobile.Contains(like))
                .Select(m => Store.Copy<MechanicPagingResponse>(Installed(agent, m))), pageIndex, pageSize);
        });
        // The mechanic with the areas that they answer for, and the devices that they have installed.
        mechanics.MapGet("/Get", (Caller caller, Store store, Guid id) =>
        {
            var (agent, mechanic) = AgentBackend.Family(caller, store).SelectMany(a => a.Mechanics.Select(m => (a, m))).FirstOrDefault(x => x.m.Id == id);
            return mechanic != null ? Results.Ok(Installed(agent, mechanic)) : AgentBackend.Error("技工不存在");
        });
        mechanics.MapPost("/CreateResponsibleArea", (Caller caller, UpdateMechanicResponsibleAreaRequest request) => SaveArea(caller, request));
        mechanics.MapPut("/UpdateResponsibleArea", (Caller caller, UpdateMechanicResponsibleAreaRequest request) => SaveArea(caller, request));
        mechanics.MapDelete("/RemoveResponsibleArea", (Caller caller, [FromBody] RemoveAreas request) =>
        {
            var mechanic = caller.Agent.Mechanics.FirstOrDefault(m => m.Id == request.Id);
            return mechanic == null || mechanic.ResponsibleAreas.RemoveAll(a => request.ResponsibleAreaIds.Contains(a.Id)) == 0 ? AgentBackend.Refuse("区域不存在") : Results.Ok();
        });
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

    /// <summary>A new area of one of the agent's mechanics (Id empty), or a change of one; an area that they have already is refused.</summary>
    private static IResult SaveArea(Caller caller, UpdateMechanicResponsibleAreaRequest request)
    {
        var mechanic = caller.Agent.Mechanics.FirstOrDefault(m => m.Id == request.MechanicId);
        var area = request.Id == Guid.Empty ? new MechanicResponsibleAreaResponse { Id = Guid.NewGuid(), MechanicId = request.MechanicId } : mechanic?.ResponsibleAreas.FirstOrDefault(a => a.Id == request.Id);
        var refusal = mechanic == null || area == null ? "区域不存在" : string.IsNullOrEmpty(request.Province) ? "请选择区域"
            : mechanic.ResponsibleAreas.Any(a => a.Id != area.Id && (a.Province, a.City, a.District) == (request.Province, request.City, request.District)) ? "该区域已存在" : null;
        if (refusal != null)
        {
            return AgentBackend.Refuse(refusal);
        }
        (area.Province, area.City, area.District) = (request.Province, request.City, request.District);
        if (request.Id == Guid.Empty)
        {
            mechanic.ResponsibleAreas.Add(area);
        }
        return Results.Ok();
    }

    /// <summary>The mechanic with the number of the devices on the agent's installation sheets that they have installed.</summary>
    private static MechanicDetailsResponse Installed(AgentData agent, MechanicDetailsResponse mechanic)
    {
        mechanic.InstallDeviceNum = agent.InstallSheets.SelectMany(s => s.InstallSheetDetailsDevice).Count(d => d.MechanicMobile == mechanic.MechanicMobile && d.Status != InstallSheetStatusTypes.NotInstalled);
        return mechanic;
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
