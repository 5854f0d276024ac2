// Stand-in for the main gateway: the agreements that the app shows, as HTML.
namespace Backend;

public static class ConfigurationApi
{
    public static void MapConfiguration(this WebApplication app)
    {
        var configuration = app.MapGroup("/api/Agent/Configuration");
        configuration.MapGet("/PrivacyStatement", (Store store) => Results.Content(store.Data.PrivacyStatement, "text/html; charset=utf-8"));
        configuration.MapGet("/ServiceAgreement", (Store store) => Results.Content(store.Data.ServiceAgreement, "text/html; charset=utf-8"));
    }
}
