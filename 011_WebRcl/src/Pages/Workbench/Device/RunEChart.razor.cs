/*
 * Loads a device's operating charts and filter-life figures from the agent API for the selected
 * month, year or last-7-days period. OnInitializedAsync seeds each chart option with an empty
 * default so the page can render before data arrives. OnAfterRenderAsync compares the period
 * selection with a stored snapshot. On the first render or on a change, it runs the four loaders
 * in sequence and then asks for a re-render. Each loader builds an anonymous object shaped like an
 * ECharts option, and falls back to the matching empty default when the call reports failure or
 * returns no points. IsMonthChanged rewrites IsMonth, Month and IsCurrentWeek from the chosen
 * mode, and the next render picks that up; GetRSSIColorAndIcon and GetFilterLife map a signal
 * value and three percentages to display data.
 */
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl.Pages.Workbench.Customer.Response;
using Web.Rcl.Pages.Workbench.Device.Reponse;
using Flurl.Http;
using Newtonsoft.Json;
using static Web.Rcl.Pages.Workbench.Device.Reponse.BusinessFilterLifeResponse;

namespace Web.Rcl.Pages.Workbench.Device;

/// <summary>
///  设备运行状态
/// </summary>
public partial class RunEChart: BusinessAgentComponentBase
{
    /// <summary>
    /// 年
    /// </summary>
    private int Year { get; set; } = DateTime.UtcNow.Year;

    /// <summary>
    /// 月
    /// </summary>
    private int Month { get; set; } = DateTime.UtcNow.Month;

    /// <summary>
    /// 按月
    /// </summary>
    private bool IsMonth { get; set; } = true;

    /// <summary>
    /// 上次选择年
    /// </summary>
    private int _prevYear;

    /// <summary>
    /// 上次选择月
    /// </summary>
    private int _prevMonth;

    /// <summary>
    /// 上次选择年月
    /// </summary>
    private bool? _prevIsMonth;

    /// <summary>
    /// 记录上次选择的月份
    /// </summary>
    private int _prevSelectedMonth;

    /// <summary>
    /// Filter-life percentages filled by SetFilterLife: the API fraction is multiplied by 100 and
    /// rounded to two decimals, so 0.875 becomes 87.5.
    /// </summary>
    private double _pcbPercenLife = 0;
    private double _roPercenLife =0;
    private double _ctoPercenLife = 0;

    /// <summary>
    /// 设备编号
    /// </summary>
    [Parameter] public string DeviceNo { get; set; }

    /// <summary>
    /// 设备名称
    /// </summary>
    [Parameter] public string DeviceName { get; set; }

    /// <summary>
    /// Last successful filter-life response; it is replaced only when the call succeeds, so a
    /// failed call leaves the previous values in place.
    /// </summary>
    BusinessFilterLifeResponse _business =new BusinessFilterLifeResponse();

    /// <summary>
    /// 图表控件
    /// </summary>
    private object _optionWater;
    /// <summary>
    /// Each option is replaced as a whole by its loader or default builder, and typed as object
    /// because the builders return anonymous types.
    /// </summary>
    private object _optionTds;
    private object _optionRateOfDesalination;
    private object _optionPower;

    /// <summary>
    /// 统计类型
    /// </summary>
    int IsType
    {
        // Holds the mode passed to IsMonthChanged: 0 for month, 1 for year, 2 for the last seven
        // days.
        get;
        set;
    }

    /// <summary>
    /// 最近7天是否选择
    /// </summary>
    bool IsCurrentWeek { set; get; } = false;
    /// <summary>
    /// Seeds every chart with its empty default, so the charts show titles and empty series before
    /// any data is loaded.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _optionWater = GetDefaultWater();
        _optionTds = GetDefaultTDS();
        _optionRateOfDesalination = GetDefaultRateOfDesalination();
        _optionPower = GetDefaultPower();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // A null snapshot forces a load. Switching to year mode sets Month to 0, which differs
        // from the stored month and so counts as a change.
        bool isChange = _prevIsMonth is null || _prevIsMonth != IsMonth || Year != _prevYear || Month != _prevMonth;

        // The snapshot is stored before loading. The re-render requested below then compares equal
        // and does not fetch again. The catch block clears _prevIsMonth so a failed load is
        // retried.
        _prevIsMonth = IsMonth;
        _prevYear = Year;
        _prevMonth = Month;

        if (firstRender || isChange)
        {
            // Month mode with Month 0, or year mode with Year 0, skips loading. The snapshot is
            // already stored, so nothing reloads until the selection changes again.
            if ((IsMonth && Month == 0) || (!IsMonth && Year == 0))
            {
                return;
            }
            else
            {
                // The loaders run one after another. If one throws FlurlHttpException, the later
                // ones are skipped and no re-render is requested, while charts already updated
                // keep their new options. Other exception types are not caught here.
                try
                {
                    await SetEchartsViewModel();
                    await SetDeviceTotalWater();
                    await SetDevicePower();
                    await SetFilterLife();
                }
                catch (FlurlHttpException)
                {
                    // Clearing the snapshot lets the next render load this selection again.
                    _prevIsMonth = null;
                    return;
                }
            }

            // The option fields changed after the render, so the component must be told to render
            // again. That render calls this method once more, finds no change and stops.
            StateHasChanged();
        }
    }

    /// <summary>
    /// 获取TDS和脱盐率信息填充图表
    /// </summary>
    /// <returns></returns>
    private async Task SetEchartsViewModel()
    {
        string url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetBusinessDeviceTdsAndRateOfDesalination";
        // Month is 0 in year mode. The bool is interpolated with its default text, True or False.
        url += $"?year={Year}&month={Month}&deviceNo={DeviceNo}&isCurrentWeek={IsCurrentWeek}";
        // Flurl's GetJsonAsync throws on a non-success status by default. OnAfterRenderAsync
        // catches it and leaves this selection to be loaded again.
        var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<ApiResponse<DeviceEChartsResponse>>();

        // A failed response or a null result resets both charts to their empty defaults.
        if (response.Success && response.Result is not null)
        {
            // The TDS chart is built only when the raw-water list has points. The x-axis dates
            // come from that list, and the pure-water values are matched to them by position,
            // becoming an empty series when their list is null.
            if (response.Result.TDSListInWater is not null && response.Result.TDSListInWater.Count > 0)
            {
                _optionTds = new
                {
                    title = new { text = @"TDS曲线图（单位：PPM）" },
                    tooltip = new { trigger = "axis" },
                    xAxis = new
                    {
                        type = "category",
                        boundaryGap = false,
                        data = response.Result.TDSListInWater.Select(x => x.Date).ToArray(),
                    },
                    yAxis = new { type = "value" },
                    series = new[] {
                    new {
                        name ="原水TDS",
                        type ="line",
                        smooth= new {},
                        color= "blue",
                        showSymbol= true,
                        emphasis = new { focus = "series" },
                        data = response.Result.TDSListInWater.Select(x => x.Value).ToArray()
                    },
                    new {
                        name ="纯水TDS",
                        type ="line",
                        smooth= new {},
                        color= "lightblue",
                        showSymbol= true,
                        emphasis = new { focus = "series" },
                        data = response.Result.TDSListPureWater?.Select(x => x.Value).ToArray() ?? []
                    }
                }
                };
            }
            else
            {
                _optionTds = GetDefaultTDS();
            }

            // The desalination chart is decided on its own list, so it can load while the TDS
            // chart falls back to its default.
            if (response.Result.RateOfDesalinationList is not null && response.Result.RateOfDesalinationList.Count > 0)
            {
                _optionRateOfDesalination = new
                {
                    title = new { text = @"脱盐率曲线图（单位：%）" },
                    tooltip = new { },
                    xAxis = new
                    {
                        type = "category",
                        data = response.Result.RateOfDesalinationList.Select(x => x.Date).ToArray(),
                    },
                    yAxis = new { },
                    series = new[] {
                    new {
                        name ="脱盐率",
                        type ="line",
                        smooth= new {},
                        color= "lightgreen",
                        showSymbol= true,
                        data = response.Result.RateOfDesalinationList.Select(x => x.Value).ToArray()
                    }
                }
                };
            }
            else
            {
                _optionRateOfDesalination = GetDefaultRateOfDesalination();
            }
        }
        else
        {
            _optionTds = GetDefaultTDS();
            _optionRateOfDesalination = GetDefaultRateOfDesalination();
        }
    }

    /// <summary>
    /// 设备制水量曲线图
    /// </summary>
    /// <returns></returns>
    private async Task SetDeviceTotalWater()
    {
        string url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetBusinessDeviceTotalWater";
        url += $"?year={Year}&month={Month}&deviceNo={DeviceNo}&isCurrentWeek={IsCurrentWeek}";
        // Flurl throws on a non-success status, which OnAfterRenderAsync catches; here only the
        // body's Success flag and contents decide between a real chart and the default.
        var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<ApiResponse<List<CommonTableBaseResponse>>>();
        // An empty list counts like a failure and shows the empty default rather than a chart with
        // a zero total.
        if (response.Success && response.Result is not null && response.Result.Any())
        {
            // The total of all points goes into the title. In month mode, values 10, 20 and 30 for
            // month 3 give "3月总计：60L". In last-seven-days mode IsMonth is false, so the year
            // wording is used.
            var sum = response.Result.Sum(x => x.Value);
            _optionWater = new
            {
                title = new { text = @"制水量曲线图（" + (IsMonth ? $"{Month}月总计：{sum}L" : $"{Year}年总计：{sum}L") + "）" },
                tooltip = new { },
                xAxis = new
                {
                    type = "category",
                    data = response.Result.Select(x => x.Date).ToArray(),
                },
                yAxis = new { type = "value" },
                series = new[] {
                    new {
                        name ="制水量",
                        type ="line",
                        smooth= new {},
                        color= "pink",
                        showSymbol= true,
                        data = response.Result.Select(x => x.Value).ToArray(),
                    }
                }
            };
        }
        else
        {
            _optionWater = GetDefaultWater();
        }
    }

    /// <summary>
    /// 设备能耗信息
    /// </summary>
    /// <returns></returns>
    private async Task SetDevicePower()
    {
        string url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetBusinessDevicePowerByDate";
        // The day parameter is always sent as 0; the period comes from year, month and
        // isCurrentWeek.
        url += $"?year={Year}&month={Month}&day=0&deviceNo={DeviceNo}&isCurrentWeek={IsCurrentWeek}";
        var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<ApiResponse<BusinessDevicePowerResponse>>();
        if (response.Success && response.Result is not null)
        {
            // The chart is built when any of the three lists has points; a null list counts as
            // empty.
            if ((response.Result.ColdPowerList?.Count ?? 0) > 0 || (response.Result.HotPowerList?.Count ?? 0) > 0 || (response.Result.FastHotPowerList?.Count ?? 0) > 0)
            {
                // The x-axis dates come only from HotPowerList, and all three series are matched
                // to them by position. If HotPowerList is null or empty, the axis has no
                // categories even when the other series have values.
                _optionPower = new
                {
                    title = new { text = @"能耗曲线图（单位：°）" },
                    tooltip = new { trigger = "axis" },
                    xAxis = new
                    {
                        type = "category",
                        boundaryGap = false,
                        data = response.Result.HotPowerList?.Select(x => x.Date).ToArray() ?? [],
                    },
                    yAxis = new { type = "value" },
                    series = new[] {
                    new {
                        name ="速热加热体能耗",
                        type ="line",
                        smooth= new {},
                        color= "rgb(135, 0, 157)",
                        showSymbol= true,
                        emphasis = new { focus = "series" },
                        data = response.Result.FastHotPowerList?.Select(x => x.Value).ToArray() ?? []
                    },
                    new {
                        name ="预热管能耗",
                        type ="line",
                        smooth= new {},
                        color= "rgb(224, 62, 76)",
                        showSymbol= true,
                        emphasis = new { focus = "series" },
                        data = response.Result.HotPowerList?.Select(x => x.Value).ToArray() ?? []

                    },
                    new {
                        name ="冷胆能耗",
                        type ="line",
                        smooth= new {},
                        color= "rgb(255, 191, 0)",
                        showSymbol= true,
                        emphasis = new { focus = "series" },
                        data = response.Result.ColdPowerList?.Select(x => x.Value).ToArray() ?? []
                    }
                }
                };
            }
            else
            {
                _optionPower = GetDefaultPower();
            }
        }
        else
        {
            _optionPower = GetDefaultPower();
        }
    }

    /// <summary>
    /// 设置滤芯寿命
    /// </summary>
    /// <returns></returns>
    private async Task SetFilterLife()
    {
        // Filter life depends only on DeviceNo, but it is fetched again on every period change
        // because it runs with the other loaders.
        string url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetBusinessFilerLife?deviceNo="+ DeviceNo;
        var response = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<ApiResponse<BusinessFilterLifeResponse>>();

        // On failure nothing is reset, so the gauges keep the percentages from the last successful
        // call.
        if (response.Success && response.Result is not null)
        {
            _business = response.Result;
            // AwayFromZero decides exact midpoints only: a value that is exactly 12.5 at the third
            // decimal rounds up, while ordinary values round to the nearest hundredth.
            _pcbPercenLife = Math.Round(_business.PCBPercenLife * 100, 2, MidpointRounding.AwayFromZero);
            _roPercenLife= Math.Round(_business.ROPercenLife * 100, 2, MidpointRounding.AwayFromZero);
            _ctoPercenLife= Math.Round(_business.CTOPercenLife * 100, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Changing the mode only updates the fields; OnAfterRenderAsync notices the new selection on
    /// the next render and reloads.
    /// </summary>
    private void IsMonthChanged(int value)
    {
        //0按月 1按年 2近7天
        IsType = value;
        // Both flags are cleared first, so only the chosen case sets one of them. A value other
        // than 0, 1 or 2 leaves both false and Month unchanged.
        IsMonth = false;
        IsCurrentWeek = false;
        switch (IsType)
        {
            case 0:
                IsMonth = true;
                // Coming back from year mode, Month is 0, so the month saved there is restored.
                // For example, month 5, then year, then month again returns to 5.
                Month = Month != 0 ? Month : _prevSelectedMonth;
                break;
            case 1:
                //保存上次选择值
                _prevSelectedMonth = Month;
                Month = 0;
                break;
            case 2:
                //7天
                IsCurrentWeek = true;
                // The last-seven-days mode keeps a real month, restoring the saved one if year
                // mode had set it to 0.
                Month = Month != 0 ? Month : _prevSelectedMonth;
                break;
        }
    }

    /// <summary>
    /// 获取rssi颜色和图标信息
    /// </summary>
    private (string color, string icon ,string state) GetRSSIColorAndIcon(string? rssi,OnLineStates? states = null)
    {
        //离线 
        if (states is OnLineStates.OffLine)
        {
            // Offline wins over any signal value: red, the signal-off icon, and the state's
            // description text as the label.
            return ("red", "mdi-signal-off ", states.GetDescription().Description);
        }
        else  //在线信号标识 
        {
            // Only the first comma-separated part is read, so "18,99" is judged as 18.
            var firstValue = string.IsNullOrWhiteSpace(rssi) ? null : rssi?.Split(",")?.FirstOrDefault();
            if (string.IsNullOrWhiteSpace(firstValue))
            {
                // A blank signal while online gives three empty strings, meaning no colour, icon
                // or label.
                return (string.Empty, string.Empty, string.Empty);
            }
            else
            {
                // A value that fails to parse stays 0 and falls into the lowest bucket. The
                // buckets are above 25, 16 to 25, 11 to 15, 3 to 10, and anything else, including
                // negatives.
                int.TryParse(firstValue, out var currentValue);
                // Green is kept only by the two strongest buckets; 18, for example, gives green,
                // the three-bar icon and 好.
                var color = "green";
                var icon = string.Empty;
                var state = string.Empty;

                if (currentValue > 25)
                {
                    icon = "mdi-signal";
                    state = "极好";
                }
                else if (currentValue >= 16 && currentValue <= 25)
                {
                    icon = "mdi-signal-cellular-3";
                    state = "好";
                }
                else if (currentValue >= 11 && currentValue <= 15)
                {
                    color = "orange";
                    icon = "mdi-signal-cellular-2";
                    state = "中";
                }
                else if (currentValue >= 3 && currentValue <= 10)
                {
                    color = "red";
                    icon = "mdi-signal-cellular-1";
                    state = "差";
                }
                else
                {
                    color = "red";
                    icon = "mdi-signal-cellular-outline";
                    state = "极差";
                }

                return (color, icon, state);

            }
        }

    }

    /// <summary>
    /// 获取默认制水图表
    /// </summary>
    private object GetDefaultWater()
    {
        // The empty water chart says the unit is litres in its title, whereas a loaded chart shows
        // the period total instead.
        return new
        {
            title = new { text = @"制水量曲线图（单位：L）" },
            tooltip = new { },
            xAxis = new
            {
                type = "category",
                boundaryGap = false,
                data = Array.Empty<int>(),
            },
            yAxis = new { },
            series = new[] {
                new {
                    name ="制水量",
                    type ="line",
                    smooth= new {},
                    color= "pink",
                    showSymbol= true,
                    data = Array.Empty<int>()
                }
            }
        };
    }

    /// <summary>
    /// 默认tds图表
    /// </summary>
    /// <returns></returns>
    private object GetDefaultTDS()
    {
        // The series names and colours match the loaded TDS chart, so the legend looks the same
        // before and after data arrives.
        return new
        {
            title = new { text = @"TDS曲线图（单位：PPM）" },
            tooltip = new { trigger = "axis" },
            xAxis = new
            {
                type = "category",
                boundaryGap = false,
                data = Array.Empty<int>(),
            },
            yAxis = new { type = "value" },
            series = new[] {
                        new {
                            name ="原水TDS",
                            type ="line",
                            smooth= new {},
                            color= "blue",
                            showSymbol= true,
                            emphasis = new { focus = "series" },
                            data = Array.Empty<int>()
                        },
                        new {
                            name ="纯水TDS",
                            type ="line",
                            smooth= new {},
                            color= "lightblue",
                            showSymbol= true,
                            emphasis = new { focus = "series" },
                            data = Array.Empty<int>()
                        }
                    }
        };
    }

    /// <summary>
    /// 默认脱盐率图表
    /// </summary>
    /// <returns></returns>
    private object GetDefaultRateOfDesalination()
    {
        return new
        {
            title = new { text = @"脱盐率曲线图（单位：%）" },
            tooltip = new { },
            xAxis = new
            {
                type = "category",
                boundaryGap = false,
                data = Array.Empty<int>(),
            },
            yAxis = new { },
            series = new[] {
                new {
                    name ="脱盐率",
                    type ="line",
                    smooth= new {},
                    color= "lightgreen",
                    showSymbol= true,
                    data = Array.Empty<int>()
                }
            }
        };
    }

    /// <summary>
    /// 默认 能耗 
    /// </summary>
    /// <returns></returns>
    private object GetDefaultPower()
    {
        // Three empty series keep the same order, names and colours as the loaded energy chart.
        return new
        {
            title = new { text = @"能耗曲线图（单位：°）" },
            tooltip = new { trigger = "axis" },
            xAxis = new
            {
                type = "category",
                boundaryGap = false,
                data = Array.Empty<int>(),
            },
            yAxis = new { type = "value" },
            series = new[] {
                new {
                    name ="速热加热体能耗",
                    type ="line",
                    smooth= new {},
                    color= "rgb(135, 0, 157)",
                    showSymbol= true,
                    emphasis = new { focus = "series" },
                    data = Array.Empty<int>()
                },
                new {
                    name ="预热管能耗",
                    type ="line",
                    smooth= new {},
                    color= "rgb(224, 62, 76)",
                    showSymbol= true,
                    emphasis = new { focus = "series" },
                    data = Array.Empty<int>()
                },
                new {
                    name ="冷胆能耗",
                    type ="line",
                    smooth= new {},
                    color= "rgb(255, 191, 0)",
                    showSymbol= true,
                    emphasis = new { focus = "series" },
                    data = Array.Empty<int>()
                }
            }
        };
    }

    /// <summary>
    /// 生成滤芯DOM
    /// </summary>
    /// <param name="pcb">PCB滤芯百分比例</param>
    /// <param name="ro">RO滤芯百分比例</param>
    /// <param name="cto">CTO滤芯百分比例</param>
    /// <returns></returns>
    private object GetFilterLife(double pcb=0,double ro=0,double cto=0)
    {
        // Builds one gauge with three rings. Starting at 90 and ending at -270 sweeps a full
        // circle from the top. With overlap false, each data item is drawn on its own ring, and
        // the offsets stack each title above its value down the centre.
        return new
        {
        series = new[]
        {
        new
        {
            type= "gauge",
            startAngle= 90,
            endAngle= -270,
            pointer= new  {show=false},
            progress= new {
                show= true,
                overlap= false,
                roundCap=true,
                clip=false,
                itemStyle = new {
                    borderWidth=1,
                    borderColor="#464646",
                }
            },
            axisLine= new {
                lineStyle= new {
                    width=30
                }
            },
            splitLine= new  {
                show= false,
                distance= 0,
                length= 10
              },
            axisTick= new  {
                show= false
              },
            axisLabel = new {show=false, distance=50},
            data= new []{
                new
                {
                    // Values are expected as percentages: the detail formatter appends %, so a pcb
                    // of 87.5 is shown as "87.5%", which fits the gauge's default 0 to 100 range.
                    value= pcb,
                    name= "PCB",
                    title= new  {
                        offsetCenter= new string[]{"0%","-60%"}
                      },
                    detail= new {
                        show=true,
                        offsetCenter= new string[]{"0%","-45%"}
                      }
                },
                new
                {
                    value=ro,
                    name= "RO",
                    title= new  {
                        offsetCenter= new string[]{"0%","-5%"}
                      },
                    detail= new {
                        show=true,
                        offsetCenter= new string[]{"0%","10%"}
                      }
                },
                new
                {
                    value=cto,
                    name= "CTO",
                    title= new  {
                        offsetCenter= new string[]{"0%","45%"}
                      },
                    detail= new {
                        show=true,
                        offsetCenter= new string[]{"0%","60%"}

                      }
                },
            },
            title= new
            {
                fontSize=10
            },
            detail = new
            {
                width= 15,
                height= 8,
                fontSize=10,
                color= "auto",
                borderColor="auto",
                borderRadius=20,
                borderWidth=1,
                formatter="{value}%"
            }
            }
        }
        };
    }
}
