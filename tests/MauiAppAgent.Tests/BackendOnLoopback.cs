using Backend;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace MauiAppAgent.Tests;

/// <summary>The back-end stand-in, started in the test process on a free loopback port from its seed.</summary>
public sealed class BackendOnLoopback : IAsyncDisposable
{
    private readonly WebApplication _app = AgentBackend.Build(["--port", "0"]);

    public Store Store => _app.Services.GetRequiredService<Store>();

    public string Url => _app.Urls.First();

    public static async Task<BackendOnLoopback> StartAsync()
    {
        var backend = new BackendOnLoopback();
        await backend._app.StartAsync();
        return backend;
    }

    /// <summary>The preferences that the app keeps once this number signed in: its tokens and its account as Users/Get gives it.</summary>
    public async Task<Dictionary<string, string>> SignedInAsync(string mobile, DateTime? tokenExpires = null)
    {
        var account = Store.AccountOf(mobile);
        var tokens = Store.SignIn(account);
        var client = new HttpClient();
        client.DefaultRequestHeaders.Authorization = new("Bearer", tokens.Token);
        return new()
        {
            ["Token"] = tokenExpires == null ? tokens.Token : Store.IssueToken(account, tokenExpires.Value),
            ["RefreshToken"] = tokens.RefreshToken,
            ["Account"] = await client.GetStringAsync(Url + "/api/v1/Agent/Users/Get"),
        };
    }

    /// <summary>A client of the back-end that calls as this number, signed in.</summary>
    public HttpClient ClientOf(string mobile)
    {
        var client = new HttpClient { BaseAddress = new Uri(Url) };
        client.DefaultRequestHeaders.Authorization = new("Bearer", Store.SignIn(Store.AccountOf(mobile)).Token);
        return client;
    }

    public ValueTask DisposeAsync() => _app.DisposeAsync();
}
