// Stand-in for the sign-in server: SMS codes (printed, not sent), registration, JWTs and refresh tokens.
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Dto.Phone;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Agents;

namespace Backend;

public static class UsersApi
{
    public static void MapUsers(this WebApplication app)
    {
        var users = app.MapGroup("/api/v1/Agent/Users");
        users.MapGet("/GetVerificationCode", (string mobileNumber, Store store) => SendCode(store, mobileNumber, false));
        users.MapGet("/GetRegisterVerificationCode", (string mobileNumber, Store store) => SendCode(store, mobileNumber, true));

        users.MapPost("/RegisterByDefaultBrareTia", (RegRequest request, Store store) =>
        {
            if (store.RolesOf(request.mobile).Count > 0)
            {
                return AgentBackend.Error("该手机号已注册");
            }
            if (!store.UseCode(request.mobile, request.code, true))
            {
                return AgentBackend.Error("验证码错误");
            }
            // The new agent's owner signs in as its administrator.
            var agent = new AgentData
            {
                Agent = new AgentDetailsResponse
                {
                    Id = Guid.NewGuid(),
                    AgentNo = $"R{store.Data.Agents.Count + 1:D4}",
                    AgentName = request.agentName,
                    ContactName = request.contactName,
                    Mobile = request.mobile,
                    Type = AgentTypes.Agent,
                    Status = true,
                    CreationTime = DateTime.Now,
                },
            };
            agent.Employees.Add(new EmployeeListResponse
            {
                Id = Guid.NewGuid(),
                EmployeeNo = agent.Agent.AgentNo + "-01",
                Name = request.contactName,
                Mobile = request.mobile,
                Role = RoleTypes.Administrator,
                Status = true,
                CreationTime = DateTime.Now,
            });
            store.Data.Agents.Add(agent);
            return Results.Ok();
        });

        users.MapPost("/Login", (string mobile, string code, Store store) =>
        {
            if (!store.UseCode(mobile, code, false))
            {
                return AgentBackend.Error("验证码错误，请重新获取");
            }
            if (store.RolesOf(mobile).Count == 0)
            {
                return AgentBackend.Error("该手机号未开通账号，请联系您的代理商");
            }
            return Results.Ok(store.SignIn(store.AccountOf(mobile)));
        });

        users.MapPost("/RefreshToken", (string refreshToken, Store store) =>
        {
            var account = refreshToken != null && store.RefreshTokens.TryGetValue(refreshToken, out var id) ? store.Accounts.FirstOrDefault(a => a.Id == id) : null;
            return account == null
                ? AgentBackend.Error("登录已失效，请重新登录")
                : Results.Ok(new TokenPair(store.IssueToken(account, DateTime.UtcNow + store.TokenLifetime), refreshToken));
        });

        var signedIn = app.MapSignedIn("/api/v1/Agent/Users");
        signedIn.MapPost("/ActivationAccessToken", (string clientId, int? clientType, Caller caller) =>
        {
            // After a refresh the app activates the new token without a client id: the stored one stays.
            if (clientId != null)
            {
                caller.Account.ClientId = clientId;
                caller.Account.ClientType = clientType ?? 0;
            }
            return Results.Ok();
        });
        // Deleting the account: it and its roles go, so the number no longer signs in.
        signedIn.MapPost("/RemoveByDefaultBrareTia", (Caller caller, Store store) =>
        {
            store.Accounts.Remove(caller.Account);
            foreach (var agent in store.Data.Agents)
            {
                agent.Employees.RemoveAll(e => e.Mobile == caller.Account.Mobile);
                agent.Mechanics.RemoveAll(m => m.MechanicMobile == caller.Account.Mobile);
            }
            return Results.Ok();
        });
        signedIn.MapGet("/Get", (Caller caller) => new AgentAccountModel
        {
            Id = caller.Account.Id,
            Mobile = caller.Account.Mobile,
            AccountNo = caller.Account.AccountNo,
            NickName = caller.Role.EmployeeName,
            TrueName = caller.Role.EmployeeName,
            ThisLoginRole = caller.Role,
            Role = caller.Roles,
        });
    }

    private static IResult SendCode(Store store, string mobile, bool register)
    {
        if (mobile?.Length != 11 || !mobile.All(char.IsAsciiDigit))
        {
            return AgentBackend.Error("请输入正确的手机号");
        }
        if (register && store.RolesOf(mobile).Count > 0)
        {
            return AgentBackend.Error("该手机号已注册，请直接登录");
        }
        store.SendCode(mobile, register);
        return Results.Ok();
    }
}
