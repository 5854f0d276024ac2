// Stand-in for the main gateway: the secondary agents of the caller's agent, and the password that
// locking a device asks for.
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Enums.Agent;

namespace Backend;

/// <summary>A password checked against the agent's device-lock password.</summary>
public record LockPasswordCheck(Guid Id, string PassWord);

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
        // "0": the agent has not set its password yet; "1": right; "2": wrong. Guid.Empty stands for the caller's agent.
        secondary.MapPost("/VerifyDeviceLockPassWord", (Caller caller, Store store, LockPasswordCheck check) =>
        {
            var agent = check.Id == Guid.Empty ? caller.Agent : store.Data.Agents.FirstOrDefault(a => a.Agent.Id == check.Id && (a == caller.Agent || a.Agent.ParentId == caller.Agent.Agent.Id));
            return agent == null ? AgentBackend.Refuse("代理商不存在")
                : Results.Text(agent.DeviceLockPassword == null ? "0" : agent.DeviceLockPassword == check.PassWord ? "1" : "2");
        });
    }
}
