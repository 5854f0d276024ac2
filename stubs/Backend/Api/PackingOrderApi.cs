// Stand-in for the main gateway: the packing orders shipped to the caller's agent, their arrival, and
// the sales orders that they were packed for.
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Request;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.SalesOrders;

namespace Backend;

public static class PackingOrderApi
{
    public static void MapPackingOrders(this WebApplication app)
    {
        var packingOrders = app.MapSignedIn("/api/v1/Agent/PackingOrder");
        // IsDispatch=false gives those with a device that no installation sheet holds yet; like matches
        // the numbers, the consignee and the sales orders.
        packingOrders.MapGet("/GetList", (Caller caller, ReceiptTypes? receipt, bool? isDispatch, string like, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(caller.Agent.PackingOrders
                .Where(p => receipt == null || p.Receipt == receipt)
                .Where(p => isDispatch == null || Devices(p).All(d => d.IsDispatch) == isDispatch)
                .Where(p => string.IsNullOrEmpty(like) || new[] { p.PackingOrderNo, p.TrackingCode, p.Consignee, p.ConsigneePhone }.Any(text => text?.Contains(like) == true)
                    || p.PackingSubOrder.Any(s => s.OrderNo.Contains(like)))
                .OrderByDescending(p => p.ShipDate), pageIndex, pageSize));
        packingOrders.MapGet("/GetDetail", (Caller caller, string packingOrderNo) => Detail(caller.Agent.PackingOrders.FirstOrDefault(p => p.PackingOrderNo == packingOrderNo)));
        packingOrders.MapGet("/GetByTrackingCode", (Caller caller, string trackingCode) => Detail(caller.Agent.PackingOrders.FirstOrDefault(p => p.TrackingCode == trackingCode)));
        packingOrders.MapPut("/ArrivalConfirmation", (Caller caller, PackingOrderArrivalConfirmationRequest request) =>
        {
            var order = caller.Agent.PackingOrders.FirstOrDefault(p => p.PackingOrderNo == request.PackingOrderNo);
            if (order == null)
            {
                return AgentBackend.Error("装箱单号码不存在");
            }
            if (order.Receipt == ReceiptTypes.ReceivedYes)
            {
                return AgentBackend.Error($"装箱单{order.PackingOrderNo}已经确认过收货");
            }
            order.Receipt = ReceiptTypes.ReceivedYes;
            order.State = PackingOrderStatus.Received;
            order.ArrivalTime = DateTime.Now;
            order.PackingSubOrder.ForEach(s => s.Receipt = ReceiptTypes.ReceivedYes);
            return Results.Ok();
        });

        app.MapSignedIn("/api/v1/Agent/Order").MapGet("/GetOrderDetailToOrderNo", (Caller caller, string orderNo) =>
            caller.Agent.Orders.FirstOrDefault(o => o.OrderNo == orderNo) is { } order ? Results.Ok(Store.Copy<OrderDetailsResponse>(order)) : AgentBackend.Refuse("订单不存在"));
    }

    public static IEnumerable<PackingSubOrderDeviceInfoListResponse> Devices(PackingOrderListResponse order) => order.PackingSubOrder.SelectMany(s => s.DeviceInfo);

    private static IResult Detail(PackingOrderListResponse order) =>
        order == null ? AgentBackend.Error("装箱单号码不存在") : Results.Ok(Store.Copy<PackingOrderDetailResponse>(order));
}
