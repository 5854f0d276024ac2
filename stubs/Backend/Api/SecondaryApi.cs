// Stand-in for the main gateway: the secondary agents of the caller's agent, and the password that
// locking a device asks for.
using TortaBex.Application.Dto.Agants.Agent.Requests;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Agents;

namespace Backend;

/// <summary>A password checked against the agent's device-lock password.</summary>
public record LockPasswordCheck(Guid Id, string PassWord);

/// <summary>Agents (Ids) to enable or disable.</summary>
public record AgentsStatus(List<Guid> Ids, bool Status);

public static class SecondaryApi
{
    public static void MapSecondary(this WebApplication app)
    {
        var secondary = app.MapSignedIn("/api/v1/Agent/Secondary");
        // Type comes as a number or as the member's name; Like matches the number, the name, the contact or the mobile.
        secondary.MapGet("/Paging", (Caller caller, Store store, string type, Guid parentId, string like, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(store.Data.Agents.Select(a => a.Agent)
                .Where(a => a.ParentId == parentId && parentId == caller.Agent.Agent.Id)
                .Where(a => string.IsNullOrEmpty(type) || Enum.TryParse<AgentTypes>(type, out var parsed) && a.Type == parsed)
                .Where(a => string.IsNullOrEmpty(like) || new[] { a.AgentNo, a.AgentName, a.ContactName, a.Mobile }.Any(text => text?.Contains(like) == true))
                .Select(a => new AgentPagingResposne { Id = a.Id, ParentId = a.ParentId, AgentNo = a.AgentNo, AgentName = a.AgentName, ContactName = a.ContactName, Mobile = a.Mobile, Type = a.Type, Status = a.Status }),
                pageIndex, pageSize));
        // A secondary agent of the caller's; an empty one (Id empty) for another number.
        secondary.MapGet("/Get", (Caller caller, Store store, string agentNo) =>
            store.Data.Agents.FirstOrDefault(a => a.Agent.AgentNo == agentNo && a.Agent.ParentId == caller.Agent.Agent.Id)?.Agent ?? new AgentDetailsResponse());
        // A new secondary agent of the caller's, with its papers; its contact signs in with the mobile as the secondary agent.
        secondary.MapPost("/CreateSecondary", (Caller caller, Store store, CreateAgentSecondaryRequest request) =>
        {
            var refusal = string.IsNullOrWhiteSpace(request.AgentName) || string.IsNullOrWhiteSpace(request.ContactName) ? "请输入代理商名称和联系人"
                : !EmployeeApi.IsMobile(request.Mobile) ? "手机号格式不正确"
                : store.Data.Agents.Any(a => a.Agent.AgentName == request.AgentName || a.Agent.Mobile == request.Mobile) ? "代理商已存在" : null;
            if (refusal != null)
            {
                return AgentBackend.Refuse(refusal);
            }
            var parent = caller.Agent.Agent;
            var agent = new AgentDetailsResponse
            {
                Id = Guid.NewGuid(), ParentId = parent.Id, AgentNo = $"{parent.AgentNo}-S{store.Data.Agents.Count(a => a.Agent.ParentId == parent.Id) + 1:D2}",
                AgentName = request.AgentName, ContactName = request.ContactName, Mobile = request.Mobile, Type = AgentTypes.Level2, Status = true, CreationTime = DateTime.Now,
            };
            agent.BusinessLicenses = request.AppendixFile.Select(f => new AgentBusinessLicenseResponse { Id = Guid.NewGuid(), AgentId = agent.Id, BusinessLicenseTypes = f.BusinessLicenseTypes, AppendixFileUrl = f.AppendixFileUrl }).ToList();
            var manager = new EmployeeListResponse { Id = Guid.NewGuid(), EmployeeNo = agent.AgentNo + "-01", Name = agent.ContactName, Mobile = agent.Mobile, Role = RoleTypes.SecondaryAgent, Status = true, CreationTime = DateTime.Now };
            store.Data.Agents.Add(new AgentData { Agent = agent, Employees = [manager] });
            return Results.Ok();
        });
        secondary.MapPut("/UpdateByStatus", (Caller caller, Store store, AgentsStatus request) =>
        {
            var agents = store.Data.Agents.Where(a => request.Ids.Contains(a.Agent.Id) && a.Agent.ParentId == caller.Agent.Agent.Id).ToList();
            agents.ForEach(a => a.Agent.Status = request.Status);
            return agents.Count == 0 ? AgentBackend.Refuse("代理商不存在") : Results.Ok();
        });
        // A new password for the caller's agent: six digits, given with the one that it replaces (888888 before one is set).
        secondary.MapPost("/SettingDeviceLockPassWord", (Caller caller, UpdateDeviceLockPassWordRequest request) =>
        {
            var refusal = request.AgentId != caller.Agent.Agent.Id ? "代理商不存在"
                : request.OriginalPassWord != (caller.Agent.DeviceLockPassword ?? "888888") ? "当前密码不正确"
                : request.PassWord?.Length != 6 || !request.PassWord.All(char.IsAsciiDigit) ? "锁机密码为6位数字" : null;
            if (refusal != null)
            {
                return AgentBackend.Refuse(refusal);
            }
            caller.Agent.DeviceLockPassword = request.PassWord;
            return Results.Ok();
        });
        // "0": the agent has not set its password yet; "1": right; "2": wrong. Guid.Empty stands for the caller's agent.
        secondary.MapPost("/VerifyDeviceLockPassWord", (Caller caller, Store store, LockPasswordCheck check) =>
        {
            var agent = check.Id == Guid.Empty ? caller.Agent : store.Data.Agents.FirstOrDefault(a => a.Agent.Id == check.Id && (a == caller.Agent || a.Agent.ParentId == caller.Agent.Agent.Id));
            return agent == null ? AgentBackend.Refuse("代理商不存在")
                : Results.Text(agent.DeviceLockPassword == null ? "0" : agent.DeviceLockPassword == check.PassWord ? "1" : "2");
        });
    }
}
