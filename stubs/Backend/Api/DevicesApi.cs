// Stand-in for the main gateway: the devices of the caller's agent.
namespace Backend;

public static class DevicesApi
{
    public static void MapDevices(this WebApplication app)
    {
        // IsInventory=true gives the devices in stock, not yet installed; like matches the number or the names.
        app.MapSignedIn("/api/v1/Agent/Devices").MapGet("/PagingByAgent", (Caller caller, bool? isInventory, string like, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(caller.Agent.Devices
                .Where(d => isInventory == null || d.IsInventory == isInventory)
                .Where(d => string.IsNullOrEmpty(like) || new[] { d.DeviceNo, d.DeviceName, d.ProductName }.Any(text => text?.Contains(like) == true)), pageIndex, pageSize));
    }
}
