// Stand-in for the main gateway: the business opportunities that the caller's agent reports.
using System.Text.Json;
using TortaBex.Application.Dto.Agants.CustomerFiling.Requests;

namespace Backend;

public static class CustomerFilingApi
{
    public static void MapCustomerFilings(this WebApplication app)
    {
        var filings = app.MapSignedIn("/api/v1/Agent/CustomerFiling");
        // EmployeeNo, when given, keeps those that this employee reported; newest first.
        filings.MapPost("/GetList", (Caller caller, JsonElement body) =>
        {
            var employeeNo = AgentBackend.Member(body, "EmployeeNo")?.GetString();
            return Store.Page(caller.Agent.Filings.Where(f => string.IsNullOrEmpty(employeeNo) || f.EmployeeNo == employeeNo).OrderByDescending(f => f.ReporterTime)
                .Select(Store.Copy<TortaBex.Application.Dto.Agants.CustomerFiling.Responses.CustomerFilingListResponse>),
                AgentBackend.Member(body, "PageIndex")?.GetInt32() ?? 1, AgentBackend.Member(body, "PageSize")?.GetInt32() ?? int.MaxValue);
        });
        filings.MapPost("/GetCount", (Caller caller, Store store, CountRequest request) =>
            AgentBackend.AgentOf(caller, store, request.AgentNo)?.Filings.Count(f => string.IsNullOrEmpty(request.EmployeeNo) || f.EmployeeNo == request.EmployeeNo) ?? 0);
        // A customer is reported once, by any agent: its name or its number already reported is refused.
        filings.MapPost("/Create", (Caller caller, Store store, CreateCustomerFilingRequest request) =>
        {
            if (store.Data.Agents.SelectMany(a => a.Filings).Any(f => f.Name == request.Name || f.ContactNumber == request.ContactNumber))
            {
                return AgentBackend.Refuse("当前客户已存在报备信息");
            }
            var filing = Store.Copy<CustomerFiling>(request);
            (filing.Id, filing.CreationTime, filing.CreationName, filing.EmployeeNo) = (Guid.NewGuid(), DateTime.Now, caller.Role.EmployeeName, caller.Role.EmployeeNo);
            filing.CustomerFilingNo = $"CF{DateTime.Today:yyyyMMdd}{caller.Agent.Filings.Count(f => f.ReporterTime.Date == DateTime.Today) + 1:D3}";
            caller.Agent.Filings.Add(filing);
            return Results.Ok();
        });
    }
}
