// Stand-in for the main gateway's product catalogue and the IoT server's product of a device.
using TortaBex.Application.Dto.Products.Response;

namespace Backend;

public static class ProductApi
{
    public static void MapProducts(this WebApplication app)
    {
        // Like matches the names or the material number.
        app.MapSignedIn("/api/v1/Agent/Product").MapGet("/GetList", (Caller caller, Store store, string like, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(store.Data.Products.Where(p => string.IsNullOrEmpty(like) || new[] { p.MaterialNo, p.MaterialName, p.SalesName }.Any(text => text?.Contains(like) == true)), pageIndex, pageSize));

        app.MapGet("/api/device/GetLSDIOTDeviceByNoAsync", (Store store, string deviceSerialNo) =>
            store.Device(deviceSerialNo) is { } device && store.Data.Products.FirstOrDefault(p => p.MaterialNo == device.ProductSN) is { } product
                ? Results.Ok(Store.Copy<ProductInfoListViewModel>(product))
                : AgentBackend.Error($"未找到序列号为{deviceSerialNo}的设备"));
    }
}
