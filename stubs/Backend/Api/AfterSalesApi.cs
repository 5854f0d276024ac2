// Stand-in for the main gateway: the repair sheets and the device relocations of the caller's agent,
// their details, a relocation application's approval, their dispatch to a mechanic and its handling.
using System.Text.Json;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;

namespace Backend;

/// <summary>A mechanic of the agent and the days that they come, for a repair or a relocation.</summary>
/// <summary>A relocation application approved (Status true) or rejected, with the remark.</summary>
public record AuditRequest(Guid Id, bool Status, string AuditRemark);

public record DispatchRequest(Guid Id, DateTime AppointDateStart, DateTime AppointDateEnd, string MechanicFullName, string MechanicMobile, string MechanicNo);

public static class AfterSalesApi
{
    public static void MapAfterSales(this WebApplication app)
    {
        // The screens send their filters under different names (type, statusType or RepairSheetStatus, DeviceNo; the paging as pageIndex and pageSize).
        var repairs = app.MapSignedIn("/api/v1/Agent/RepairSheet");
        repairs.MapPost("/Paging", (Caller caller, JsonElement body) =>
        {
            var type = AgentBackend.Member(body, "type") is { ValueKind: JsonValueKind.Number } number ? (RepairSheetOrderTypes?)number.GetInt32() : null;
            var statuses = Numbers(body, "statusType", "RepairSheetStatus");
            var deviceNo = AgentBackend.Member(body, "DeviceNo")?.GetString();
            return Store.Page((deviceNo == null ? caller.Agent.RepairSheets : DevicesApi.Repairs(caller, deviceNo))
                .Where(r => type == null || r.RepairSheetType == type)
                .Where(r => statuses == null || statuses.Contains((int)r.Status))
                .OrderByDescending(r => r.CreationTime), Number(body, 1, "pageIndex"), Number(body, int.MaxValue, "pageSize"));
        });
        repairs.MapPost("/Get", (Caller caller, Guid id) =>
        {
            var sheet = caller.Agent.RepairSheets.FirstOrDefault(r => r.Id == id);
            if (sheet == null)
            {
                return AgentBackend.Error("维修单不存在");
            }
            var detail = Store.Copy<RepairSheetDetailsResponse>(sheet);
            detail.Image = sheet.Images;
            return Results.Ok(detail);
        });
        repairs.MapPost("/UpdateByDispatch", (Caller caller, DispatchRequest request) =>
        {
            var sheet = caller.Agent.RepairSheets.FirstOrDefault(r => r.Id == request.Id);
            var refusal = sheet == null ? AgentBackend.Refuse("维修单不存在") : Refusal(caller, request);
            if (refusal != null)
            {
                return refusal;
            }
            (sheet.MechanicName, sheet.MechanicMobile, sheet.MechanicNo) = (request.MechanicFullName, request.MechanicMobile, request.MechanicNo);
            (sheet.StartInstallTime, sheet.EndInstallTime, sheet.DispatchTime) = (request.AppointDateStart, request.AppointDateEnd, DateTime.Now);
            sheet.Status = RepairSheetStatusTypes.Dispatch;
            return Results.Ok();
        });
        // A mechanic handles the repairs given to them; the agent's other roles those that wait (the todo's list).
        repairs.MapPost("/UpdateByMechanicHandling", (Caller caller, UpdateRepairSheetByMechanicHandlingRequest request) =>
        {
            var sheet = (caller.IsMechanic ? MechanicApi.Repairs(caller) : caller.Agent.RepairSheets.Where(r => r.Status is RepairSheetStatusTypes.NotProcessed or RepairSheetStatusTypes.Dispatch))
                .FirstOrDefault(r => r.Id == request.RepairSheetId);
            if (sheet == null)
            {
                return AgentBackend.Error("维修单不存在或已处理");
            }
            (sheet.RepairSheetTypes, sheet.Types) = (request.RepairSheetTypes, string.Join(",", request.RepairSheetTypes.Select(t => (int)t)));
            (sheet.RepairFees, sheet.Description, sheet.HandleContent) = (request.RepairFees, request.Description, request.HandleContent);
            sheet.Status = RepairSheetStatusTypes.Processed;
            return Results.Ok();
        });

        // The same again under Status or statuss, and PageIndex, current or skipCount with PageSize or maxResultCount.
        var relocations = app.MapSignedIn("/api/v1/Agent/DeviceRelocation");
        relocations.MapPost("/Paging", (Caller caller, JsonElement body) =>
        {
            var statuses = Numbers(body, "Status", "statuss");
            return Store.Page(caller.Agent.Relocations.Where(r => statuses == null || statuses.Contains((int)r.Status)).OrderByDescending(r => r.CreationTime),
                Number(body, 1, "PageIndex", "current", "skipCount"), Number(body, int.MaxValue, "PageSize", "maxResultCount"));
        });
        relocations.MapGet("/Get", (Caller caller, Guid id) => caller.Agent.Relocations.FirstOrDefault(r => r.Id == id) is { } relocation
            ? Results.Ok(Store.Copy<DeviceRelocationDetailsResponse>(relocation)) : AgentBackend.Error("移装单不存在"));
        // Only an application that waits (待处理) is approved or rejected.
        relocations.MapPost("/Audit", (Caller caller, AuditRequest request) =>
        {
            var relocation = caller.Agent.Relocations.FirstOrDefault(r => r.Id == request.Id && r.Status == DeviceRelocationStatusTypes.NotProcessed);
            if (relocation == null)
            {
                return AgentBackend.Refuse("移装申请不存在或已审核");
            }
            (relocation.Status, relocation.AuditRemark) = (request.Status ? DeviceRelocationStatusTypes.Processed : DeviceRelocationStatusTypes.Reject, request.AuditRemark);
            return Results.Ok();
        });
        relocations.MapPost("/UpdateByDispatch", (Caller caller, DispatchRequest request) =>
        {
            var relocation = caller.Agent.Relocations.FirstOrDefault(r => r.Id == request.Id);
            var refusal = relocation == null ? AgentBackend.Refuse("移装单不存在") : Refusal(caller, request);
            if (refusal != null)
            {
                return refusal;
            }
            (relocation.MechanicName, relocation.MechanicMobile, relocation.MechanicNo) = (request.MechanicFullName, request.MechanicMobile, request.MechanicNo);
            relocation.DispatchTime = DateTime.Now;
            relocation.Status = DeviceRelocationStatusTypes.Dispatch;
            return Results.Ok();
        });
        // A mechanic relocates the devices given to them; the agent's other roles those that wait (the todo's list).
        relocations.MapPost("/UpdateByMechanicHandling", (Caller caller, UpdateRelocationByMechanicHandlingRequest request) =>
        {
            var relocation = (caller.IsMechanic ? MechanicApi.Relocations(caller) : caller.Agent.Relocations.Where(r => r.Status == DeviceRelocationStatusTypes.PendingRelocation))
                .FirstOrDefault(r => r.Id == request.RelocationId);
            if (relocation == null)
            {
                return AgentBackend.Error("移装单不存在或已处理");
            }
            (relocation.RepairFees, relocation.HandleContent, relocation.ActualRelocationTime) = (request.RepairFees, request.HandleContent, DateTime.Now);
            relocation.Status = DeviceRelocationStatusTypes.Complete;
            return Results.Ok();
        });
    }

    /// <summary>Why the dispatch can't be: the mechanic isn't the agent's, or the days end before they start; null when it can.</summary>
    private static IResult Refusal(Caller caller, DispatchRequest request) =>
        caller.Agent.Mechanics.All(m => m.MechanicNo != request.MechanicNo) ? AgentBackend.Refuse("技工不存在")
        : request.AppointDateEnd < request.AppointDateStart ? AgentBackend.Refuse("上门结束日期不能早于开始日期")
        : null;

    private static int Number(JsonElement body, int fallback, params string[] names) => AgentBackend.Member(body, names) is { ValueKind: JsonValueKind.Number } number ? number.GetInt32() : fallback;

    private static List<int> Numbers(JsonElement body, params string[] names) =>
        AgentBackend.Member(body, names) is { ValueKind: JsonValueKind.Array } array ? array.EnumerateArray().Select(e => e.GetInt32()).ToList() : null;
}
