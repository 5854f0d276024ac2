// Stand-in for the main gateway: a device's run charts and today's figures, computed from what the
// device reported (the seed's readings). A chart has one point per day (the last seven days, or the
// days of a month) or per month (month=0: the whole year), for the periods that have readings.
using TortaBex.Application.Dto.Devices.Response;

namespace Backend;

public static class ReadingsApi
{
    public static void MapReadings(this WebApplication app)
    {
        var devices = app.MapSignedIn("/api/v1/Agent/Devices");
        devices.MapGet("/GetBusinessDeviceTdsAndRateOfDesalination", (Caller caller, Store store, int year, int month, string deviceNo, bool isCurrentWeek) =>
            Answer(caller, store, deviceNo, readings =>
            {
                var periods = Periods(readings, year, month, isCurrentWeek);
                return new
                {
                    TDSListInWater = Points(periods, p => p.Average(r => r.InWater)),
                    TDSListPureWater = Points(periods, p => p.Average(r => r.PureWater)),
                    RateOfDesalinationList = Points(periods, p => (1 - p.Average(r => r.PureWater) / p.Average(r => r.InWater)) * 100),
                };
            }));
        devices.MapGet("/GetBusinessDeviceTotalWater", (Caller caller, Store store, int year, int month, string deviceNo, bool isCurrentWeek) =>
            Answer(caller, store, deviceNo, readings => Points(Periods(readings, year, month, isCurrentWeek), p => p.Sum(r => r.Water))));
        devices.MapGet("/GetBusinessDevicePowerByDate", (Caller caller, Store store, int year, int month, string deviceNo, bool isCurrentWeek) =>
            Answer(caller, store, deviceNo, readings =>
            {
                var periods = Periods(readings, year, month, isCurrentWeek);
                return new
                {
                    FastHotPowerList = Points(periods, p => p.Sum(r => r.FastHot)),
                    HotPowerList = Points(periods, p => p.Sum(r => r.Hot)),
                    ColdPowerList = Points(periods, p => p.Sum(r => r.Cold)),
                };
            }));
        devices.MapGet("/GetTodayStatisticsByNo", (Caller caller, Store store, string deviceNo) =>
            Answer(caller, store, deviceNo, readings =>
            {
                var today = readings.Where(r => r.Time.Date == DateTime.Today).ToList();
                return new DeviceStatisticsResponse
                {
                    Date = DateTime.Today,
                    InWater = today.Count == 0 ? 0 : today.Average(r => r.InWater),
                    PureWater = today.Count == 0 ? 0 : today.Average(r => r.PureWater),
                    DailyWater = (int)today.Sum(r => r.Water),
                    TotalWater = (int)readings.Sum(r => r.Water),
                    Hot = today.Sum(r => r.Hot),
                    Cold = today.Sum(r => r.Cold),
                    FastHot = today.Sum(r => r.FastHot),
                };
            }));
    }

    /// <summary>The figures of one of the caller's devices, in the envelope that these endpoints answer with.</summary>
    private static object Answer(Caller caller, Store store, string deviceNo, Func<List<DeviceReading>, object> figures) =>
        caller.Agent.Devices.Any(d => d.DeviceNo == deviceNo)
            ? new { Success = true, Error = (string)null, Result = figures(store.Data.Readings.Where(r => r.DeviceNo == deviceNo).ToList()) }
            : new { Success = false, Error = "设备不存在！", Result = (object)null };

    private static List<(string Date, List<DeviceReading> Readings)> Periods(List<DeviceReading> readings, int year, int month, bool isCurrentWeek)
    {
        var periods = isCurrentWeek ? Enumerable.Range(-6, 7).Select(day => Day(DateTime.Today.AddDays(day)))
            : month == 0 ? Enumerable.Range(1, 12).Select(m => ($"{m}月", (Func<DateTime, bool>)(time => time.Year == year && time.Month == m)))
            : Enumerable.Range(1, DateTime.DaysInMonth(year, month)).Select(day => Day(new DateTime(year, month, day)));
        return periods.Select(p => (p.Item1, readings.Where(r => p.Item2(r.Time)).ToList())).Where(p => p.Item2.Count > 0).ToList();
    }

    private static (string, Func<DateTime, bool>) Day(DateTime day) => (day.ToString("MM-dd"), time => time.Date == day);

    private static List<object> Points(List<(string Date, List<DeviceReading> Readings)> periods, Func<List<DeviceReading>, double> value) =>
        periods.Select(p => (object)new { p.Date, Value = Math.Round(value(p.Readings), 2) }).ToList();
}
