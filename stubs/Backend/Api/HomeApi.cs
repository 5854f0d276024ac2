// Stand-in for the main gateway: the figures of the home screen, counted from the caller's agent
// (for a mechanic, the sheets given to that mechanic).
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.AfterSales;
using TortaBex.Application.Enums.SalesOrders;

namespace Backend;

public static class HomeApi
{
    public static void MapHome(this WebApplication app)
    {
        app.MapSignedIn("/api/v1/Agent/Customer").MapGet("/GetAgentStatistics", (Caller caller) => Todo(caller));

        var devices = app.MapSignedIn("/api/v1/Agent/Devices");
        devices.MapPost("/GetStatistics", (Caller caller) =>
        {
            var all = caller.Agent.Devices;
            var installed = all.Where(d => !d.IsInventory).ToList();
            return new DeviceStatisticsResposne
            {
                Total = all.Count,
                OnlineNum = installed.Count(d => d.OnLineState == 1),
                OfflineNum = installed.Count(d => d.OnLineState != 1),
                LockNum = all.Count(d => d.LockStatus),
                InstallTodayNum = installed.Count(d => d.ActivationDate.Date == DateTime.Today),
                CumulativeInstallsNum = installed.Count,
                NotInstalledNum = all.Count - installed.Count,
            };
        });
        // The alarms of the last five days, by name.
        devices.MapGet("/GetBusinessDeviceAlarmOverview", (Caller caller) => caller.Agent.Alarms
            .Where(a => a.CreationTime >= DateTime.Today.AddDays(-4))
            .GroupBy(a => a.AlarmName)
            .Select(g => new BusinessDeviceAlarmOverResult { alarmName = g.Key, alarmNum = g.Count() }));
        // The filters of the installed devices by the life they have left; the fourth and fifth count where a device has them (life above 0).
        devices.MapPost("/GetBusinessFilterOverview", (Caller caller) =>
        {
            var lives = caller.Agent.Devices.Where(d => !d.IsInventory)
                .SelectMany(d => new[] { d.PCB, d.RO, d.CTO }.Concat(new[] { d.FourPercenLife, d.FivePercenLife }.Where(life => life > 0)))
                .ToList();
            return new BusinessFilterOverResponse
            {
                success = true,
                result =
                [
                    new Result { type = 1, typeName = "0~5", count = lives.Count(life => life < 0.05) },
                    new Result { type = 2, typeName = "5~50", count = lives.Count(life => life >= 0.05 && life < 0.5) },
                    new Result { type = 3, typeName = "50~100", count = lives.Count(life => life >= 0.5) },
                ],
            };
        });
    }

    /// <summary>What waits for the caller: the counts on the home screen's and the todo screens' badges.</summary>
    private static AgentStatisticsResponse Todo(Caller caller)
    {
        var agent = caller.Agent;
        return new AgentStatisticsResponse
        {
            ArrivalConfirmationQuantity = agent.PackingOrders.Count(p => p.Receipt == ReceiptTypes.ReceivedNo),
            MaintenanceDispatcherQuantity = caller.IsMechanic
                ? MechanicApi.Repairs(caller).Count()
                : agent.RepairSheets.Count(r => r.Status == RepairSheetStatusTypes.NotProcessed),
            LeaseRenewalQuantity = LeaseApi.Reminders(agent).Count(),
            TodayOrderQuantity = agent.Orders.Count(o => o.CreationTime.Date == DateTime.Today),
            CumulativeOrderQuantity = agent.Orders.Count,
            InstallSheetDispatcherQuantity = MechanicApi.Upcoming(caller).Count(),
            RelocationDispatcherQuantity = caller.IsMechanic
                ? MechanicApi.Relocations(caller).Count()
                : agent.Relocations.Count(r => r.Status == DeviceRelocationStatusTypes.TransferPending),
        };
    }
}
