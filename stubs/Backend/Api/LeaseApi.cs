// Stand-in for the main gateway: the leases of the caller's agent, from the saved draft through its
// confirmation to its end, their devices, and the rents that they wait for and that are paid.
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Dto.Lease.Response;
using TortaBex.Application.Enums.Lease;

namespace Backend;

public static class LeaseApi
{
    public static void MapLeases(this WebApplication app)
    {
        var leases = app.MapSignedIn("/api/v1/Agent/Lease");
        leases.MapGet("/GetDetails", (Caller caller, Guid leaseId) =>
            caller.Agent.Leases.FirstOrDefault(l => l.Id == leaseId) is { } lease ? Results.Ok(lease) : AgentBackend.Error("租赁单不存在"));
        // Like matches the number and the customer; the lease time falls from StartLeaseTime to before EndLeaseTime; employeeId gives a salesman's.
        leases.MapGet("/Paging", (Caller caller, string like, DateTime? startLeaseTime, DateTime? endLeaseTime, Guid? employeeId, int pageIndex = 1, int pageSize = int.MaxValue) =>
            Store.Page(caller.Agent.Leases
                .Where(l => string.IsNullOrEmpty(like) || new[] { l.LeaseNo, l.CustomerName, l.CustomerContactName, l.CustomerMobile }.Any(text => text?.Contains(like) == true))
                .Where(l => (startLeaseTime == null || l.LeaseTime >= startLeaseTime) && (endLeaseTime == null || l.LeaseTime < endLeaseTime))
                .Where(l => employeeId == null || l.EmployeeId == employeeId)
                .OrderByDescending(l => l.LeaseTime).Select(Store.Copy<LeasePagingResponse>), pageIndex, pageSize));
        // BusinessId: a salesman's.
        leases.MapPost("/GetCount", (Caller caller, Store store, CountRequest request) =>
            AgentBackend.AgentOf(caller, store, request.AgentNo)?.Leases.Count(l => request.BusinessId == null || l.EmployeeId == request.BusinessId) ?? 0);
        // A new lease is saved, signed today unless its date is given; its number is the agent's only one.
        leases.MapPost("/Create", (Caller caller, UpdateLeaseRequest request) =>
        {
            if (caller.Agent.Leases.Any(l => l.Id == request.Id || l.LeaseNo == request.LeaseNo))
            {
                return AgentBackend.Refuse($"合同编号{request.LeaseNo}已存在");
            }
            var lease = Store.Copy<LeaseDetailsResponse>(request);
            lease.Status = AgentLeaseStatus.Preservation;
            (lease.LeaseTime, lease.CreationTime, lease.CreationName) = (lease.LeaseTime == default ? DateTime.Today : lease.LeaseTime, DateTime.Now, caller.Role.EmployeeName);
            (lease.AgentType, lease.AgentNo, lease.AgentName, lease.AgentContactName, lease.AgentMobile) = (caller.Agent.Agent.Type, caller.Agent.Agent.AgentNo, caller.Agent.Agent.AgentName, caller.Agent.Agent.ContactName, caller.Agent.Agent.Mobile);
            Terms(lease, request);
            caller.Agent.Leases.Add(lease);
            return Results.Ok();
        });
        // A saved lease changes as a whole; the devices already put on a product stay with it.
        leases.MapPut("/Update", (Caller caller, UpdateLeaseRequest request) =>
        {
            var lease = caller.Agent.Leases.FirstOrDefault(l => l.Id == request.Id);
            if (lease == null || lease.Status != AgentLeaseStatus.Preservation)
            {
                return AgentBackend.Refuse(lease == null ? "租赁单不存在" : "已确认的合同不能修改");
            }
            var devices = lease.DeviceTypes;
            (lease.LeaseNo, lease.LeaseTime, lease.HireStartTime, lease.HireEndTime, lease.Months, lease.Deposit, lease.Amount) = (request.LeaseNo, request.LeaseTime, request.HireStartTime, request.HireEndTime, request.Months, request.Deposit, request.Amount);
            (lease.CustomerId, lease.CustomerName, lease.CustomerNo, lease.CustomerContactName, lease.CustomerMobile) = (request.CustomerId, request.CustomerName, request.CustomerNo, request.CustomerContactName, request.CustomerMobile);
            (lease.EmployeeId, lease.EmployeeName, lease.EmployeeMobile, lease.Remark) = (request.EmployeeId, request.EmployeeName, request.EmployeeMobile, request.Remark);
            lease.Address = Store.Copy<LeaseAddressResponse>(request.Address);
            Terms(lease, request);
            lease.DeviceTypes.ForEach(type => type.DevicesDetails = devices.FirstOrDefault(d => d.MaterialNo == type.MaterialNo)?.DevicesDetails ?? []);
            return Results.Ok();
        });
        // A saved lease is confirmed: it runs from its start.
        leases.MapPut("/UpdateByConfirmTheContract", (Caller caller, [FromBody] Guid id) =>
        {
            var lease = caller.Agent.Leases.FirstOrDefault(l => l.Id == id);
            if (lease == null || lease.Status != AgentLeaseStatus.Preservation)
            {
                return AgentBackend.Refuse(lease == null ? "租赁单不存在" : "合同已确认");
            }
            lease.Status = lease.HireStartTime.Date > DateTime.Today ? AgentLeaseStatus.NotStarted : AgentLeaseStatus.Running;
            return Results.Ok();
        });
        // Devices of the agent's stock go on the lease's products, as many as each was leased.
        leases.MapPut("/UpdateDevice", (Caller caller, JsonElement body) =>
        {
            var lease = LeaseOf(caller, body, "Id");
            var added = AgentBackend.Member(body, "devices")?.EnumerateArray().Select(d => caller.Agent.Devices.FirstOrDefault(x => x.DeviceNo == AgentBackend.Member(d, "DeviceNo")?.GetString())).ToList() ?? [];
            var refusal = lease == null ? "租赁单不存在"
                : added.Count == 0 || added.Any(d => d == null || !d.IsInventory || caller.Agent.Leases.Any(l => l.DeviceTypes.Any(t => t.DevicesDetails.Any(x => x.DeviceNo == d.DeviceNo)))) ? "只能添加库存中未租出的设备"
                : added.FirstOrDefault(d => lease.DeviceTypes.All(t => t.MaterialNo != d.ProductSN)) is { } other ? $"设备{other.DeviceNo}不是合同中的产品"
                : lease.DeviceTypes.FirstOrDefault(t => t.DevicesDetails.Count + added.Count(d => d.ProductSN == t.MaterialNo) > t.Num) is { } full ? $"{full.ProductName}的设备数量超过合同数量" : null;
            if (refusal != null)
            {
                return AgentBackend.Refuse(refusal);
            }
            foreach (var device in added)
            {
                lease.DeviceTypes.First(t => t.MaterialNo == device.ProductSN).DevicesDetails.Add(new LeaseDeviceTypeDetailsResponse { LeaseId = lease.Id, DeviceNo = device.DeviceNo, DevicesName = device.DeviceName, DeviceImage = device.DeviceImage, Status = true });
                (device.LeaseBillId, device.LeaseBillNo, device.HireStartTime, device.HireEndTime) = (lease.Id, lease.LeaseNo, lease.HireStartTime, lease.HireEndTime);
            }
            return Results.Ok();
        });
        // A device waiting for its installation leaves the lease, back to the stock.
        leases.MapDelete("/RemoveDevice", (Caller caller, [FromBody] JsonElement body) =>
        {
            var lease = LeaseOf(caller, body, "Id");
            var numbers = AgentBackend.Member(body, "DeviceNos")?.EnumerateArray().Select(e => e.GetString()).ToList() ?? [];
            var details = lease?.DeviceTypes.SelectMany(t => t.DevicesDetails).Where(d => numbers.Contains(d.DeviceNo)).ToList() ?? [];
            if (details.Count == 0 || details.Any(d => d.IsDispatch))
            {
                return AgentBackend.Refuse(details.Count == 0 ? "合同中没有此设备" : "设备已派工，不能移除");
            }
            lease.DeviceTypes.ForEach(t => t.DevicesDetails.RemoveAll(details.Contains));
            foreach (var device in caller.Agent.Devices.Where(d => numbers.Contains(d.DeviceNo)))
            {
                (device.LeaseBillId, device.LeaseBillNo, device.HireStartTime, device.HireEndTime) = (null, null, null, null);
            }
            return Results.Ok();
        });
        // Only a saved lease is deleted.
        leases.MapDelete("/Remove", (Caller caller, [FromBody] List<Guid> ids) =>
        {
            var removed = caller.Agent.Leases.Where(l => ids.Contains(l.Id)).ToList();
            if (removed.Count == 0 || removed.Any(l => l.Status != AgentLeaseStatus.Preservation || l.DeviceTypes.Any(t => t.DevicesDetails.Count > 0)))
            {
                return AgentBackend.Refuse(removed.Count == 0 ? "租赁单不存在" : "只能删除未确认且没有设备的合同");
            }
            caller.Agent.Leases.RemoveAll(removed.Contains);
            return Results.Ok();
        });
        // A lease that runs ends, with the reason; LeaseNo carries the lease's Id.
        leases.MapPut("/UpdateByTerminationContract", (Caller caller, JsonElement body) =>
        {
            var lease = LeaseOf(caller, body, "LeaseNo");
            if (lease == null || lease.Status is not (AgentLeaseStatus.Running or AgentLeaseStatus.NotStarted))
            {
                return AgentBackend.Refuse(lease == null ? "租赁单不存在" : "只能终止进行中的合同");
            }
            (lease.Status, lease.Remark) = (AgentLeaseStatus.Terminated, AgentBackend.Member(body, "Remark")?.GetString());
            return Results.Ok();
        });
        // A payment for one rent of the plan, no more than what is left of it.
        leases.MapPost("/RegisterPay", (Caller caller, LeasePayPlanRegisterPayRequest request) =>
        {
            var lease = caller.Agent.Leases.FirstOrDefault(l => l.Id == request.LeaseId);
            var plan = lease?.PayPlans.FirstOrDefault(p => p.Id == request.LeasePayPlanId);
            var refusal = plan == null ? "付款计划不存在"
                : request.PayAmount <= 0 || request.PayAmount > plan.Amount - plan.PayAmount ? $"缴费金额应在0到{plan.Amount - plan.PayAmount}元之间" : null;
            if (refusal != null)
            {
                return AgentBackend.Refuse(refusal);
            }
            (plan.PayAmount, plan.PayDate, lease.PayAmount) = (plan.PayAmount + request.PayAmount, request.PayDate, lease.PayAmount + request.PayAmount);
            caller.Agent.PayRecords.Add(new PayRecord { LeaseId = lease.Id, LeasePayPlanId = plan.Id, PayAmount = request.PayAmount, PayDate = request.PayDate, AppendixUrl = request.AppendixUrl, Remark = request.Remark });
            return Results.Ok();
        });
        leases.MapPost("/GetPayPlanPayRecordPaging", (Caller caller, JsonElement body) =>
            Store.Page(caller.Agent.PayRecords.Where(r => r.LeaseId.ToString() == AgentBackend.Member(body, "LeaseId")?.GetString()).OrderByDescending(r => r.PayDate)
                .Select(Store.Copy<PayPlanPayRecordPagingResponse>), 1, AgentBackend.Member(body, "PageSize")?.GetInt32() ?? int.MaxValue));
        // Like matches the lease number and the customer; the earliest rent first unless Desc.
        leases.MapGet("/GetPayReminder", (Caller caller, string like, bool desc = false, int pageIndex = 1, int pageSize = int.MaxValue) =>
        {
            var reminders = Reminders(caller.Agent)
                .Where(r => string.IsNullOrEmpty(like) || new[] { r.LeaseNo, r.CustomerName, r.CustomerContactName, r.CustomerMobile }.Any(text => text?.Contains(like) == true));
            return Store.Page(desc ? reminders.OrderByDescending(r => r.PlanPayMonth) : reminders.OrderBy(r => r.PlanPayMonth), pageIndex, pageSize);
        });
    }

    /// <summary>The caller's lease whose Id a JSON body carries under this name.</summary>
    private static LeaseDetailsResponse LeaseOf(Caller caller, JsonElement body, string name) =>
        caller.Agent.Leases.FirstOrDefault(l => l.Id.ToString() == AgentBackend.Member(body, name)?.GetString());

    /// <summary>What the lease request sets on its products and its plan: the products without devices, the rents unpaid.</summary>
    private static void Terms(LeaseDetailsResponse lease, UpdateLeaseRequest request)
    {
        lease.DeviceTypes = request.DevicesTypes.Select(t => new LeaseDeviceTypeResponse { MaterialNo = t.MaterialNo, SalesName = t.SalesName, ProductName = t.ProductName, ProductImage = t.ProductImage, Num = t.Num, DevicesDetails = [] }).ToList();
        lease.PayPlans = request.PayPlans.Select(p => new LeasePayPlanResponse { Id = p.Id == Guid.Empty ? Guid.NewGuid() : p.Id, Amount = p.Amount, PlanPayMonth = p.PlanPayMonth }).ToList();
        lease.Num = lease.DeviceTypes.Sum(t => t.Num);
    }

    /// <summary>The rents due this month or before and not paid in full, of the leases that run; Sort is the rent's place in its lease's plan, PlanPayMonthDay the days left to pay it (below 0, the days overdue).</summary>
    public static IEnumerable<PayReminderPagingResponse> Reminders(AgentData agent)
    {
        var nextMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
        return agent.Leases.Where(l => l.Status is not (AgentLeaseStatus.Draft or AgentLeaseStatus.Cancel or AgentLeaseStatus.Terminated))
            .SelectMany(l => l.PayPlans.OrderBy(p => p.PlanPayMonth).Select((plan, index) => (Lease: l, Plan: plan, Sort: index + 1)))
            .Where(x => x.Plan.PayAmount < x.Plan.Amount && x.Plan.PlanPayMonth < nextMonth)
            .Select(x => new PayReminderPagingResponse
            {
                LeaseId = x.Lease.Id,
                PayPlanId = x.Plan.Id,
                LeaseNo = x.Lease.LeaseNo,
                LeasePayPlanNo = $"{x.Lease.LeaseNo}-{x.Sort:D2}",
                CustomerName = x.Lease.CustomerName,
                CustomerContactName = x.Lease.CustomerContactName,
                CustomerMobile = x.Lease.CustomerMobile,
                NotPayAmount = x.Plan.Amount - x.Plan.PayAmount,
                Sort = x.Sort,
                PlanPayMonth = x.Plan.PlanPayMonth,
                PlanPayMonthDay = (x.Plan.PlanPayMonth.Date - DateTime.Today).Days,
            });
    }
}
