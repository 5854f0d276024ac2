// Stand-in for the main gateway: the leases of the caller's agent and the rents that they wait for.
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
        // Like matches the lease number and the customer; the earliest rent first unless Desc.
        leases.MapGet("/GetPayReminder", (Caller caller, string like, bool desc = false, int pageIndex = 1, int pageSize = int.MaxValue) =>
        {
            var reminders = Reminders(caller.Agent)
                .Where(r => string.IsNullOrEmpty(like) || new[] { r.LeaseNo, r.CustomerName, r.CustomerContactName, r.CustomerMobile }.Any(text => text?.Contains(like) == true));
            return Store.Page(desc ? reminders.OrderByDescending(r => r.PlanPayMonth) : reminders.OrderBy(r => r.PlanPayMonth), pageIndex, pageSize);
        });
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
