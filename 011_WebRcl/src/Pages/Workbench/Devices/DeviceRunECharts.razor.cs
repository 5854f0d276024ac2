/*
 * Loads one of three datasets for a single device and turns it into ECharts-shaped option objects,
 * chosen by the Type route value: 0 is energy use, 1 is water produced, and any other value is
 * TDS. OnInitializedAsync seeds a year/month selection from the current UTC date in current-week
 * mode, and the Year/Month/Week handlers only change that selection. OnAfterRenderAsync compares
 * the selection with a snapshot from the previous render. On the first render, or when the
 * selection differs, it calls the matching fetch method. That method sends the selection as query
 * parameters with a bearer token and stores totals plus an option object, or empty defaults on
 * failure or no data, and StateHasChanged then re-renders.
 */
using BlazorComponent;
using Flurl.Http;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Pages.Workbench.Customer.Response;
using Web.Rcl.Pages.Workbench.Device.Reponse;

namespace Web.Rcl.Pages.Workbench.Devices;

/// <summary>
/// 表示用于渲染设备运行图表的Blazor页面组件。
/// </summary>
[Route("/DeviceRunECharts/{DeviceNo}/{Type:int}")]
public partial class DeviceRunECharts : BusinessAgentComponentBase
{
    /// <summary>
    /// Set once in OnInitializedAsync from Type, using the same 0/1/other split as the fetch
    /// dispatch in OnAfterRenderAsync.
    /// </summary>
    private string _title = null!;

    /// <summary>
    /// 设置图表类型
    /// 0-能耗趋势，1-制水量， 2-TDS， 图表数据获取接口不同
    /// </summary>
    [Parameter]
    public int Type { get; set; }

    /// <summary>
    /// 设置设备编号
    /// </summary>
    [Parameter]
    public string DeviceNo { get; set; } = null!;

    /// <summary>
    /// Selected year, sent as the year query parameter; seeded from _dateTimeYear.
    /// </summary>
    private int Year;
    /// <summary>
    /// Selected month, where 0 means the whole year (see MonthColumns and GetShowTitle), sent as
    /// the month query parameter.
    /// </summary>
    private int Month;
    /// <summary>
    /// Single-element list mirroring Month, kept in step by every handler that changes Month.
    /// </summary>
    private List<int> _monthValue = [];
    private bool IsCurrentWeek = true;
    /// <summary>
    /// Snapshot of the selection taken on each render; OnAfterRenderAsync refetches only when the
    /// live values differ from these.
    /// </summary>
    private int _prevYear;
    private int _prevMonth;
    private bool _prevCurrentWeek;
    private DateTime _dateTimeYear = DateTime.UtcNow;

    // 页面使用的图表设备能耗Option
    private object _optionPower = null!;

    // 页面使用的图表制水量Option
    private object _optionWater = null!;

    // 页面使用的图表TDSOption
    private object _optionTds = null!;

    // 平均原水TD
    private double _averageInWaterTds;

    // 平均纯水TD
    private double _averagePureWaterTds;

    // 制水量总量
    private double _sumWater;

    // 冷胆能耗总计
    private double _sumColdPower;

    // 预热罐能耗总计
    private double _sumHotPower;

    // 速热能耗总计
    private double _sumFastHotPower;

    // 总功耗
    private double _sumPower;

    /// <summary>
    /// Switches to year/month mode; Month keeps its previous value, so the query uses the new year
    /// with the old month.
    /// </summary>
    private void YearChanged(DateTime year)
    {
        IsCurrentWeek = false;
        _dateTimeYear = year;
        Year = _dateTimeYear.Year;
    }

    /// <summary>
    /// Takes only the first element, so the list must hold at least one value; an empty list throws
    /// on month[0].
    /// </summary>
    private void MonthChanged(List<int> month)
    {
        IsCurrentWeek = false;
        Month = month[0];
        _monthValue = [Month];
    }

    /// <summary>
    /// Returns to last-7-days mode and resets Year and Month to the current UTC date, so a later
    /// switch back starts from the current month.
    /// </summary>
    private void WeekChanged()
    {
        IsCurrentWeek = true;
        _dateTimeYear = DateTime.UtcNow;
        Year = _dateTimeYear.Year;
        Month = _dateTimeYear.Month;
        _monthValue = [Month];
    }

    /// <summary>
    /// 获取显示的标题
    /// </summary>
    private string GetShowTitle => IsCurrentWeek ? $"近7日" : $"{Year}{(Month < 1 ? "整年" : $"年{Month}月")}";


    /// <summary>
    /// Month picker choices; value 0 stands for the whole year, which GetShowTitle recognises
    /// through Month &lt; 1.
    /// </summary>
    private static readonly List<MonthColumnData> MonthColumns =
    [
        new(0, "整年"),
        new(1, "1月"),
        new(2, "2月"),
        new(3, "3月"),
        new(4, "4月"),
        new(5, "5月"),
        new(6, "6月"),
        new(7, "7月"),
        new(8, "8月"),
        new(9, "9月"),
        new(10, "10月"),
        new(11, "11月"),
        new(12, "12月"),
    ];

    /// <summary>
    /// 每月的数据
    /// </summary>
    /// <param name="Value"></param>
    /// <param name="Name"></param>
    /// <param name="Children"></param>
    public record MonthColumnData(int Value, string Name, List<MonthColumnData>? Children = null);

    /// <inheritdoc />
    protected override async Task OnInitializedAsync()
    {
        // Year and Month start from _dateTimeYear's UTC initialiser. The snapshot fields still
        // hold 0/false, so the first OnAfterRenderAsync also sees a change.
        Year = _dateTimeYear.Year;
        Month = _dateTimeYear.Month;
        _monthValue = [Month];
        IsCurrentWeek = true;
        _title = Type switch
        {
            0 => "能耗趋势",
            1 => "制水量",
            _ => "TDS"
        };
        await base.OnInitializedAsync();
    }

    /// <inheritdoc />
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // 选择器变化后重新获取数据并刷新当前渲染
        bool query = _prevCurrentWeek != IsCurrentWeek || Year != _prevYear || Month != _prevMonth;
        // The snapshot is updated before the awaited fetch. The render forced by StateHasChanged
        // then finds no difference and does not refetch, which prevents an endless render loop.
        _prevCurrentWeek = IsCurrentWeek;
        _prevYear = Year;
        _prevMonth = Month;
        Console.WriteLine($"OnAfterRender:{firstRender}, {query}");
        // firstRender matters because the fetch needs the rendered page; on later renders, only a
        // selection change triggers a new request.
        if (firstRender || query)
        {
            // Same mapping as _title: 0 energy, 1 water, every other value TDS.
            switch (Type)
            {
                case 0:
                    await DevicePower();
                    break;
                case 1:
                    await DeviceTotalWater();
                    break;
                default:
                    await TdsAndRateOfDesalination();
                    break;
            }

            // The fetch methods only assign fields, so an explicit re-render is needed for the new
            // totals and options to appear.
            StateHasChanged();
        }

        await base.OnAfterRenderAsync(firstRender);
    }

    /// <summary>
    /// Fetches inflow and pure-water TDS series and stores their averages and a two-line chart
    /// option.
    /// </summary>
    private async Task TdsAndRateOfDesalination()
    {
        string url = AppSettings.BaseApiUrl +
                     "/api/v1/Agent/Devices/GetBusinessDeviceTdsAndRateOfDesalination";
        // IsCurrentWeek is formatted by bool.ToString, so the query carries True or False.
        url +=
            $"?year={Year}&month={Month}&deviceNo={DeviceNo}&isCurrentWeek={IsCurrentWeek}";
        ApiResponse<DeviceEChartsResponse> result =
            await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<ApiResponse<DeviceEChartsResponse>>();
        if (result.Success && result.Result != null)
        {
            // Average throws on an empty sequence, hence the null/empty guard that yields 0.
            // Rounding with ToNegativeInfinity truncates downward to two decimals, e.g. values 10,
            // 11, 12.5 average 11.1666… and become 11.16.
            _averageInWaterTds = result.Result.TDSListInWater == null || !result.Result.TDSListInWater.Any()
                ? 0
                : Math.Round(result.Result.TDSListInWater.Select(x => x.Value).Average(), 2,
                    MidpointRounding.ToNegativeInfinity);
            _averagePureWaterTds = result.Result.TDSListPureWater == null || !result.Result.TDSListPureWater.Any()
                ? 0
                : Math.Round(result.Result.TDSListPureWater.Select(x => x.Value).Average(), 2,
                    MidpointRounding.ToNegativeInfinity);
            Console.WriteLine($"tds list length : {result.Result.TDSListInWater?.Count}");

            // X-axis labels come only from the inflow list; the pure-water values are plotted by
            // position against those labels.
            _optionTds = new
            {
                title = new { text = $"TDS曲线图（单位：PPM）", left = "center" },
                tooltip = new { trigger = "axis" },
                legend = new
                {
                    data = new[]
                    {
                        "原水",
                        "纯水"
                    },
                    bottom = "bottom"
                },
                xAxis = new
                {
                    type = "category",
                    boundaryGap = false,
                    data = result.Result.TDSListInWater?.Select(x => x.Date).ToArray() ?? []
                },
                yAxis = new
                {
                    type = "value"
                },
                series = new[]
                {
                    new
                    {
                        name = "原水",
                        type = "line",
                        smooth = true,
                        color = "#FF1100",
                        data = result.Result.TDSListInWater?.Select(x => x.Value).ToArray() ?? []
                    },
                    new
                    {
                        name = "纯水",
                        type = "line",
                        smooth = true,
                        color = "#37A7FF",
                        data = result.Result.TDSListPureWater?.Select(x => x.Value).ToArray() ?? []
                    }
                },
            };
        }
        else
        {
            // A failed call or null result clears both averages, so values from an earlier
            // selection are not left on screen.
            _averageInWaterTds = 0;
            _averagePureWaterTds = 0;
            _optionTds = GetDefaultTDS();
        }
    }

    /// <summary>
    /// Fetches one water-volume series and stores its total and a single-line chart option.
    /// </summary>
    private async Task DeviceTotalWater()
    {
        string url = AppSettings.BaseApiUrl +
                     "/api/v1/Agent/Devices/GetBusinessDeviceTotalWater";
        url += $"?year={Year}&month={Month}&deviceNo={DeviceNo}&isCurrentWeek={IsCurrentWeek}";
        ApiResponse<List<CommonTableBaseResponse>> data =
            await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<ApiResponse<List<CommonTableBaseResponse>>>();
        // An empty list counts the same as failure and takes the default branch.
        if (data.Success && data.Result != null && data.Result.Any())
        {
            // Sum of all points, truncated downward to two decimals, e.g. 3.2 + 4.019 = 7.219
            // becomes 7.21.
            _sumWater = Math.Round(data.Result.Sum(x => x.Value), 2,MidpointRounding.ToNegativeInfinity);
            _optionWater = new
            {
                title = new { text = "制水量曲线图（单位：L）", left = "center" },
                tooltip = new { trigger = "axis" },
                legend = new
                {
                    data = new[] { "制水量" },
                    bottom = "bottom"
                },
                xAxis = new
                {
                    type = "category",
                    boundaryGap = false,
                    data = data.Result.Select(x => x.Date).ToArray()
                },
                yAxis = new { type = "value" },
                series = new[]
                {
                    new
                    {
                        name = "制水量",
                        type = "line",
                        color = "#FE624C",
                        smooth = true,
                        data = data.Result.Select(x => x.Value).ToArray()
                    }
                },
            };
        }
        else
        {
            // Resets the total so a previous selection's figure is not shown with an empty chart.
            _sumWater = 0;
            _optionWater = GetDefaultWater();
        }
    }

    /// <summary>
    /// Fetches the three heating-component energy series and stores per-series totals, their grand
    /// total and a three-line chart option.
    /// </summary>
    private async Task DevicePower()
    {
        string url = AppSettings.BaseApiUrl +
                     "/api/v1/Agent/Devices/GetBusinessDevicePowerByDate";
        // day is always sent as 0; only year, month, device and week mode vary.
        url +=
            $"?year={Year}&month={Month}&day=0&deviceNo={DeviceNo}&isCurrentWeek={IsCurrentWeek}";
        ApiResponse<BusinessDevicePowerResponse> data =
            await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<ApiResponse<BusinessDevicePowerResponse>>();
        if (data.Success && data.Result != null)
        {
            // Data is drawn if at least one of the three lists has points; each missing or empty
            // list then contributes a total of 0 and an empty series.
            if ((data.Result.ColdPowerList?.Count ?? 0) > 0 || (data.Result.HotPowerList?.Count ?? 0) > 0 ||
                (data.Result.FastHotPowerList?.Count ?? 0) > 0)
            {
                _sumColdPower = (data.Result.ColdPowerList?.Count ?? 0) == 0
                    ? 0
                    : Math.Round(data.Result.ColdPowerList!.Sum(x => x.Value), 2,
                        MidpointRounding.ToNegativeInfinity);
                _sumHotPower = (data.Result.HotPowerList?.Count ?? 0) == 0
                    ? 0
                    : Math.Round(data.Result.HotPowerList!.Sum(x => x.Value), 2, MidpointRounding.ToNegativeInfinity);
                _sumFastHotPower = (data.Result.FastHotPowerList?.Count ?? 0) == 0
                    ? 0
                    : Math.Round(data.Result.FastHotPowerList!.Sum(x => x.Value), 2,
                        MidpointRounding.ToNegativeInfinity);
                // Adds the already-truncated per-series totals and truncates again, e.g. 1.23 +
                // 2.34 + 0.5 = 4.07.
                _sumPower = Math.Round(_sumColdPower + _sumHotPower + _sumFastHotPower, 2,
                    MidpointRounding.ToNegativeInfinity);
                // X-axis labels come from HotPowerList alone. If that list is null, the axis gets
                // no labels while the other series still carry values.
                _optionPower = new
                {
                    title = new { text = $"能耗曲线图（单位：KWH）", left = "center" },
                    grid = new { left = "18%", right = "16%" },
                    tooltip = new { trigger = "axis" },
                    legend = new
                    {
                        data = new[]
                        {
                            "冷胆能耗",
                            "预热罐能耗",
                            "速热能耗"
                        },
                        bottom = "bottom"
                    },
                    xAxis = new
                    {
                        type = "category",
                        boundaryGap = false,
                        data = data.Result.HotPowerList?.Select(x => x.Date).ToArray() ?? []
                    },
                    yAxis = new { type = "value" },
                    series = new[]
                    {
                        new
                        {
                            name = "冷胆能耗",
                            type = "line",
                            color = "#FE624C",
                            smooth = true,
                            data = data.Result.ColdPowerList?.Select(x => x.Value).ToArray() ?? []
                        },
                        new
                        {
                            name = "预热罐能耗",
                            type = "line",
                            color = "#05CD99",
                            smooth = true,
                            data = data.Result.HotPowerList?.Select(x => x.Value).ToArray() ?? []
                        },
                        new
                        {
                            name = "速热能耗",
                            type = "line",
                            color = "#37A7FF",
                            smooth = true,
                            data = data.Result.FastHotPowerList?.Select(x => x.Value).ToArray() ?? []
                        },
                    }
                };
                // Skips the reset below; every other path, including failure, null result or all
                // three lists empty, falls through to it.
                return;
            }
        }

        // Shared fallback clears all four totals and installs the empty chart, so stale numbers
        // from a prior selection disappear.
        _sumColdPower = 0;
        _sumHotPower = 0;
        _sumFastHotPower = 0;
        _sumPower = 0;
        _optionPower = GetDefaultPower();
    }

    /// <summary>
    /// Empty energy chart with the same title, legend and colours as the populated one, so the page
    /// layout holds when there is no data; unlike the live option, each series adds an empty
    /// areaStyle.
    /// </summary>
    private object GetDefaultPower() => new
    {
        title = new { text = $"能耗曲线图（单位：KWH）", left = "center" },
        tooltip = new { trigger = "axis" },
        legend = new
        {
            data = new[]
            {
                "冷胆能耗",
                "预热罐能耗",
                "速热能耗"
            },
            bottom = "bottom"
        },
        xAxis = new
        {
            type = "category",
            boundaryGap = false,
            data = Array.Empty<int>()
        },
        yAxis = new { type = "value" },
        series = new[]
        {
            new
            {
                name = "冷胆能耗",
                type = "line",
                areaStyle = new { },
                color = "#FE624C",
                smooth = true,
                data = Array.Empty<int>()
            },
            new
            {
                name = "预热罐能耗",
                type = "line",
                areaStyle = new { },
                color = "#05CD99",
                smooth = true,
                data = Array.Empty<int>()
            },
            new
            {
                name = "速热能耗",
                type = "line",
                areaStyle = new { },
                color = "#37A7FF",
                smooth = true,
                data = Array.Empty<int>()
            },
        }
    };

    /// <summary>
    /// Empty water chart matching the populated option's title, legend and colour.
    /// </summary>
    private object GetDefaultWater() => new
    {
        title = new { text = $"制水量曲线图（单位：L）", left = "center" },
        tooltip = new { trigger = "axis" },
        legend = new
        {
            data = new[] { "制水量" },
            bottom = "bottom"
        },
        xAxis = new
        {
            type = "category",
            boundaryGap = false,
            data = Array.Empty<int>()
        },
        yAxis = new { type = "value" },
        series = new[]
        {
            new
            {
                name = "制水量",
                type = "line",
                color = "#FE624C",
                smooth = true,
                data = Array.Empty<int>()
            }
        },
    };

    /// <summary>
    /// Empty TDS chart matching the populated option's title, legend and colours.
    /// </summary>
    private object GetDefaultTDS() => new
    {
        title = new { text = $"TDS曲线图（单位：PPM）", left = "center" },
        tooltip = new { trigger = "axis" },
        legend = new
        {
            data = new[]
            {
                "原水",
                "纯水"
            },
            bottom = "bottom"
        },
        xAxis = new
        {
            type = "category",
            boundaryGap = false,
            data = Array.Empty<int>()
        },
        yAxis = new
        {
            type = "value"
        },
        series = new[]
        {
            new
            {
                name = "原水",
                type = "line",
                color = "#FF1100",
                smooth = true,
                data = Array.Empty<int>()
            },
            new
            {
                name = "纯水",
                type = "line",
                color = "#37A7FF",
                smooth = true,
                data = Array.Empty<int>()
            }
        },
    };
}
