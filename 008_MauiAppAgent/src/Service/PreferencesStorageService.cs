/*
 * Keeps the token, refresh token and signed-in account as strings in MAUI Preferences, with the
 * account stored as Newtonsoft JSON. Every method finishes synchronously and returns an already
 * completed task.
 */
using Newtonsoft.Json;
using TortaBex.Application.Dto;
using Web.Rcl.Service;

namespace MauiAppAgent.Service;

/// <summary>
/// Keeps the sign-in and page values in the app's Preferences, under the key that each caller names;
/// an absent key reads as null.
/// </summary>
public class PreferencesStorageService : ILocalStorgeService
{
    private const string TokenKey = "Token";
    private const string RefreshTokenKey = "RefreshToken";
    private const string AccountKey = "Account";

    public Task<string> GetToken() => GetData(TokenKey);

    public async Task<AgentAccountModel> GetAccount()
    {
        var account = await GetData(AccountKey);
        // An empty stored string also gives null, so this never returns an empty account object.
        return string.IsNullOrEmpty(account) ? null : JsonConvert.DeserializeObject<AgentAccountModel>(account);
    }

    public Task SetToken(string token) => SetData(TokenKey, token);

    public Task SetRefreshToken(string refreshToken) => SetData(RefreshTokenKey, refreshToken);

    public Task<string> GetRefreshToken() => GetData(RefreshTokenKey);

    /// <summary>
    /// A null account serializes to the JSON text null, which GetAccount then reads back as null.
    /// </summary>
    public Task SetAccount(AgentAccountModel account) => SetData(AccountKey, JsonConvert.SerializeObject(account));

    public Task SetData(string key, string data)
    {
        Preferences.Default.Set(key, data);
        return Task.CompletedTask;
    }

    /// <summary>
    /// The default is null, so a key that RemoveData has removed, or one that was never set, reads
    /// as null.
    /// </summary>
    public Task<string> GetData(string key) => Task.FromResult(Preferences.Default.Get<string>(key, null));

    public Task RemoveData(string key)
    {
        Preferences.Default.Remove(key);
        return Task.CompletedTask;
    }
}
