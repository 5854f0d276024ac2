/*
 * Asynchronous storage of the token, the refresh token, the account, and arbitrary string values
 * by key, including removal of those values.
 */
using TortaBex.Application.Dto;

namespace Web.Rcl.Service;

public interface ILocalStorgeService
{
    Task<string> GetToken();
    Task<AgentAccountModel> GetAccount();
    Task SetToken(string token);
    Task SetRefreshToken(string refreshToken);
    Task<string> GetRefreshToken();
    Task SetAccount(AgentAccountModel account);
    Task SetData(string key, string data);
    Task<string> GetData(string key);
    Task RemoveData(string key);
}
