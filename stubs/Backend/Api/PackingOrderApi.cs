// Stand-in for the main gateway: the packing orders shipped to the caller's agent, their arrival and
// their carrier's route, and the agent's sales orders that they were packed for.
using TortaBex.Application.Dto.AfterSales.Response;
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
            Store.Page(Select(caller.Agent, receipt, isDispatch, like), pageIndex, pageSize));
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

        // The packing orders with a device that no installation sheet holds yet, as details.
        packingOrders.MapGet("/GetPackOrderDetailList", (Caller caller, bool? isDispatch, string like, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(Select(caller.Agent, null, isDispatch, like).Select(Store.Copy<PackingOrderDetailResponse>), pageIndex, pageSize));
        // A sales order's parts in the packing orders: as sub-orders, or with their packing order's consignee.
        packingOrders.MapGet("/GetPackingSubOrder", (Caller caller, string orderNo) =>
            caller.Agent.PackingOrders.SelectMany(p => p.PackingSubOrder).Where(s => s.OrderNo == orderNo));
        packingOrders.MapGet("/GetOrderPackingDeivesList", (Caller caller, string orderNo) => caller.Agent.PackingOrders
            .SelectMany(p => p.PackingSubOrder.Where(s => s.OrderNo == orderNo).Select(s =>
            {
                var part = Store.Copy<OrderPackingDeivesListResponse>(s);
                (part.PackingOrderId, part.Consignee, part.ConsigneePhone, part.ShippingAddress) = (p.Id, p.Consignee, p.ConsigneePhone, p.Province + p.City + p.District + p.ShippingAddress);
                return part;
            })));
        // The carrier's answer for one of the agent's packing orders, by its waybill number or tracking code (ExpNo or num): its route, newest first.
        packingOrders.MapPost("/GetLogistic", (Caller caller, System.Text.Json.JsonElement body) =>
        {
            var number = AgentBackend.Member(body, "ExpNo", "num")?.GetString();
            var order = caller.Agent.PackingOrders.FirstOrDefault(p => !string.IsNullOrEmpty(number) && (p.WaybillNumber == number || p.TrackingCode == number));
            if (order == null)
            {
                return AgentBackend.Error("没有查到该运单的物流信息");
            }
            var delivered = order.Receipt == ReceiptTypes.ReceivedYes;
            return Results.Ok(new ExpressInfoResponse
            {
                status = 0,
                statusDesc = "查询成功",
                msg = "ok",
                result = new ExpressInfoResult
                {
                    logo = AgentBackend.Member(body, "Logo", "com")?.GetString(),
                    expName = order.TransportCompany,
                    deliverystatusDesc = delivered ? "已签收" : "运输中",
                    takeTime = $"{((delivered ? order.ArrivalTime : DateTime.Now) - order.ShipDate).TotalDays:0}天",
                    list = order.Route.Where(r => r.time <= DateTime.Now).OrderByDescending(r => r.time).ToList(),
                },
            });
        });

        var orders = app.MapSignedIn("/api/v1/Agent/Order");
        orders.MapGet("/GetOrderDetailToOrderNo", (Caller caller, string orderNo) =>
            caller.Agent.Orders.FirstOrDefault(o => o.OrderNo == orderNo) is { } order ? Results.Ok(order) : AgentBackend.Refuse("订单不存在"));
        // OrderNo and Consignee match parts; StartTime and EndTime bound when it was made; Search matches the numbers, names and products;
        // CustomerEmployeeNo gives those of a salesman. Newest first.
        orders.MapGet("/GetList", (Caller caller, string orderNo, string consignee, DateTime? startTime, DateTime? endTime, string search, string customerEmployeeNo,
            int pageIndex = 1, int pageSize = int.MaxValue) => Store.Page(caller.Agent.Orders
                .Where(o => (string.IsNullOrEmpty(orderNo) || o.OrderNo.Contains(orderNo)) && (string.IsNullOrEmpty(consignee) || o.Consignee?.Contains(consignee) == true))
                .Where(o => (startTime == null || o.CreationTime >= startTime) && (endTime == null || o.CreationTime <= endTime))
                .Where(o => string.IsNullOrEmpty(search) || new[] { o.OrderNo, o.Consignee, o.ConsigneePhone, o.CustomerName }.Concat(o.ProductInfo.Select(p => p.ProductName)).Any(text => text?.Contains(search) == true))
                .Where(o => string.IsNullOrEmpty(customerEmployeeNo) || o.CustomerEmployeeNo == customerEmployeeNo)
                .OrderByDescending(o => o.CreationTime).Select(Store.Copy<OrderListResponse>), pageIndex, pageSize));
        orders.MapPost("/GetCount", (Caller caller, Store store, CountRequest request) =>
            AgentBackend.AgentOf(caller, store, request.AgentNo)?.Orders.Count(o => string.IsNullOrEmpty(request.EmployeeNo) || o.CustomerEmployeeNo == request.EmployeeNo) ?? 0);
        orders.MapGet("/GetDetail", (Caller caller, Guid id) =>
            caller.Agent.Orders.FirstOrDefault(o => o.Id == id) is { } order ? Results.Ok(order) : AgentBackend.Error("订单不存在"));
        // The salesman of the order's customer, one of the agent's, or none (the order as Id or as OrderId).
        orders.MapPost("/UpdateOrderByCustomerEmployee", (Caller caller, System.Text.Json.JsonElement body) =>
        {
            var id = AgentBackend.Member(body, "Id", "OrderId")?.GetGuid();
            var order = caller.Agent.Orders.FirstOrDefault(o => o.Id == id);
            var number = AgentBackend.Member(body, "CustomerEmployeeNo")?.GetString();
            var salesman = caller.Agent.Employees.FirstOrDefault(e => e.EmployeeNo == number && e.Status);
            if (order == null || salesman == null && !string.IsNullOrEmpty(number))
            {
                return AgentBackend.Refuse(order == null ? "订单不存在" : "业务员不存在");
            }
            (order.CustomerEmployeeNo, order.CustomerEmployeeName, order.CustomerEmployeeMobile) = (salesman?.EmployeeNo, salesman?.Name, salesman?.Mobile);
            return Results.Ok();
        });
    }

    private static IEnumerable<PackingOrder> Select(AgentData agent, ReceiptTypes? receipt, bool? isDispatch, string like) => agent.PackingOrders
        .Where(p => receipt == null || p.Receipt == receipt)
        .Where(p => isDispatch == null || Devices(p).All(d => d.IsDispatch) == isDispatch)
        .Where(p => string.IsNullOrEmpty(like) || new[] { p.PackingOrderNo, p.TrackingCode, p.Consignee, p.ConsigneePhone }.Any(text => text?.Contains(like) == true)
            || p.PackingSubOrder.Any(s => s.OrderNo.Contains(like)))
        .OrderByDescending(p => p.ShipDate);

    public static IEnumerable<PackingSubOrderDeviceInfoListResponse> Devices(PackingOrderListResponse order) => order.PackingSubOrder.SelectMany(s => s.DeviceInfo);

    private static IResult Detail(PackingOrderListResponse order) =>
        order == null ? AgentBackend.Error("装箱单号码不存在") : Results.Ok(Store.Copy<PackingOrderDetailResponse>(order));
}
