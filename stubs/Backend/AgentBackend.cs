// Stand-in for the company's back-ends: one program on 127.0.0.1 that serves the paths that the app
// calls on all its hosts (the paths don't collide), from the state in Store.
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.IdentityModel.Tokens;

namespace Backend;

public static class AgentBackend
{
    /// <summary>The command line: --port N (5200; 0 takes a free one), --seed FILE (seed.json beside the program).</summary>
    public static WebApplication Build(string[] args)
    {
        var port = 5200;
        var seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
        for (var i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--seed": seed = Path.GetFullPath(args[i + 1]); break;
                default: throw new ArgumentException($"Unknown option {args[i]}; the options are --port and --seed.");
            }
        }
        var store = new Store(Store.Load(seed));

        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
        builder.Services.AddSingleton(store);
        // Nothing that it signs outlives the program: no keys on disk.
        builder.Services.AddDataProtection().UseEphemeralDataProtectionProvider();
        builder.Services.ConfigureHttpJsonOptions(options =>
        {
            options.SerializerOptions.PropertyNamingPolicy = null;
            options.SerializerOptions.IncludeFields = true;
        });
        builder.Services.AddAuthorization();
        builder.Services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme).AddJwtBearer(options =>
        {
            options.MapInboundClaims = false;
            options.TokenValidationParameters = new TokenValidationParameters
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                IssuerSigningKey = store.Key,
                ClockSkew = TimeSpan.Zero,
            };
        });

        var app = builder.Build();
        // One request at a time, so that the lists in the store need no locks.
        var gate = new SemaphoreSlim(1);
        app.Use(async (context, next) =>
        {
            await gate.WaitAsync();
            try
            {
                await next();
            }
            finally
            {
                gate.Release();
            }
        });
        app.UseAuthentication();
        app.UseAuthorization();
        app.MapUsers();
        app.MapConfiguration();
        app.MapHome();
        app.MapCustomers();
        app.MapEmployees();
        app.MapCustomerFilings();
        app.MapDevices();
        app.MapReadings();
        app.MapSecondary();
        app.MapPackingOrders();
        app.MapInstallSheets();
        app.MapMechanics();
        app.MapAfterSales();
        app.MapLeases();
        app.MapProducts();
        app.MapOss();
        app.MapIot();
        app.MapMine();
        return app;
    }

    /// <summary>An error that the app shows: its text as the body.</summary>
    public static IResult Error(string message) => Results.Text(message, "text/plain; charset=utf-8", statusCode: 400);

    /// <summary>A business rule that refuses the request: 299, which the app reads as a 2xx whose body is the error that it shows.</summary>
    public static IResult Refuse(string message) => Results.Text(message, "text/plain; charset=utf-8", statusCode: 299);

    /// <summary>A member of a JSON body under any of these names, in any case (the screens name the same value differently).</summary>
    public static System.Text.Json.JsonElement? Member(System.Text.Json.JsonElement body, params string[] names) => body.ValueKind != System.Text.Json.JsonValueKind.Object ? null
        : body.EnumerateObject().Where(p => names.Contains(p.Name, StringComparer.OrdinalIgnoreCase)).Select(p => (System.Text.Json.JsonElement?)p.Value).FirstOrDefault();

    /// <summary>The caller's agent and its secondary agents.</summary>
    public static IEnumerable<AgentData> Family(Caller caller, Store store) => store.Data.Agents.Where(a => a == caller.Agent || a.Agent.ParentId == caller.Agent.Agent.Id);

    /// <summary>The caller's agent when no number is given, else the one of the number among it and its secondary agents (null for another's).</summary>
    public static AgentData AgentOf(Caller caller, Store store, string agentNo) =>
        string.IsNullOrEmpty(agentNo) ? caller.Agent : Family(caller, store).FirstOrDefault(a => a.Agent.AgentNo == agentNo);

    /// <summary>
    /// Endpoints for a signed-in caller, each taking the Caller: a valid bearer token whose account
    /// still has a role, else 401.
    /// </summary>
    public static RouteGroupBuilder MapSignedIn(this WebApplication app, string prefix)
    {
        var group = app.MapGroup(prefix);
        group.RequireAuthorization().AddEndpointFilter(async (context, next) =>
            context.Arguments.OfType<Caller>().Any() ? await next(context) : Results.Unauthorized());
        return group;
    }
}

/// <summary>What the count endpoints take: the agent, and the employee whose records are counted (none: all of the agent's).</summary>
public record CountRequest(string AgentNo, Guid? EmployeeId, Guid? BusinessId, string EmployeeNo);
