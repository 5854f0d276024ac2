// Stand-in for the main gateway: the employees of the caller's agent and of its secondary agents,
// which are also the roles that their mobiles sign in with.
using System.Text.Json;
using TortaBex.Application.Dto.Agants.Employee.Requests;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Enums.Agents;

namespace Backend;

public static class EmployeeApi
{
    public static void MapEmployees(this WebApplication app)
    {
        var employees = app.MapSignedIn("/api/v1/Agent/Employee");
        // The employees in one role of the caller's agent, or of those of its agents whose ids are given.
        employees.MapGet("/GetList", (Caller caller, Store store, RoleTypes? role, Guid[] agentIds, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(AgentBackend.Family(caller, store).Where(a => agentIds.Length == 0 ? a == caller.Agent : agentIds.Contains(a.Agent.Id))
                .SelectMany(a => a.Employees).Where(e => role == null || InRole(e.Role, role.Value)), pageIndex, pageSize));
        // An employee with their agent and the number of their customers; an empty one when there is none.
        employees.MapGet("/Get", (Caller caller, Store store, Guid id) =>
        {
            var (agent, employee) = AgentBackend.Family(caller, store).SelectMany(a => a.Employees.Select(e => (a, e))).FirstOrDefault(x => x.e.Id == id);
            var detail = Store.Copy<EmployeeDetailResponse>(employee ?? new EmployeeListResponse());
            (detail.AgentNo, detail.CustomerNum) = (agent?.Agent.AgentNo, agent?.Customers.Count(c => c.EmployeeId == id) ?? 0);
            return detail;
        });
        employees.MapPost("/Create", (Caller caller, CreateEmployeeRequest request) =>
        {
            if (Check(caller, request.Name, request.Mobile, Guid.Empty) is { } refusal)
            {
                return AgentBackend.Refuse(refusal);
            }
            var employee = Store.Copy<EmployeeListResponse>(request);
            (employee.Id, employee.Status, employee.CreationTime) = (Guid.NewGuid(), true, DateTime.Now);
            employee.EmployeeNo = $"{caller.Agent.Agent.AgentNo}-{caller.Agent.Employees.Count + 1:D2}";
            caller.Agent.Employees.Add(employee);
            return Results.Ok();
        });
        employees.MapPut("/Update", (Caller caller, UpdateEmployeeRequest request) =>
        {
            var employee = caller.Agent.Employees.FirstOrDefault(e => e.Id == request.Id);
            if ((employee == null ? "员工不存在" : Check(caller, request.Name, request.Mobile, request.Id)) is { } refusal)
            {
                return AgentBackend.Refuse(refusal);
            }
            (employee.Name, employee.Mobile, employee.Sex, employee.Birthday, employee.Role) = (request.Name, request.Mobile, request.Sex, request.Birthday, request.Role);
            return Results.Ok();
        });
        // Id or EmployeeId names the employee; a disabled one no longer signs in.
        employees.MapPut("/UpdateByStatus", (Caller caller, JsonElement body) =>
        {
            var id = AgentBackend.Member(body, "Id", "EmployeeId")?.GetGuid();
            var employee = caller.Agent.Employees.FirstOrDefault(e => e.Id == id);
            if (employee == null)
            {
                return AgentBackend.Refuse("员工不存在");
            }
            employee.Status = AgentBackend.Member(body, "Status")?.GetBoolean() ?? employee.Status;
            return Results.Ok();
        });
    }

    /// <summary>Whether an employee is listed under a role: the form offers 合伙人 and 员工, which the lists show under 助理 and 业务员.</summary>
    public static bool InRole(RoleTypes role, RoleTypes listed) =>
        role == listed || listed == RoleTypes.Assistant && role == RoleTypes.合伙人 || listed == RoleTypes.Salesman && role == RoleTypes.Employee;

    /// <summary>A mobile number: eleven digits from 1.</summary>
    public static bool IsMobile(string mobile) => mobile?.Length == 11 && mobile[0] == '1' && mobile.All(char.IsAsciiDigit);

    /// <summary>Why the name and mobile can't be saved for the employee (Guid.Empty: a new one), or null.</summary>
    private static string Check(Caller caller, string name, string mobile, Guid id) =>
        string.IsNullOrWhiteSpace(name) ? "请输入姓名"
        : !IsMobile(mobile) ? "手机号格式不正确"
        : caller.Agent.Employees.Any(e => e.Mobile == mobile && e.Id != id) ? "手机号已存在" : null;
}
