/*
 * Home page for the agent role that loads dashboard data and turns it into ECharts pie options.
 * OnInitialized first builds both charts from zero-valued placeholder slices, so they have labels
 * before any data arrives. After the first render, OnAfterRenderAsync runs four API loaders at the
 * same time; they fill the device statistics, the to-do counters, the filter-life distribution and
 * the alarm distribution. Each loader stores its own result and re-renders. A 401 from the
 * statistics or filter endpoints sends the user to the login page, and the remaining methods only
 * navigate to other pages.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.Agents;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using Web.Rcl.Shared;
using Microsoft.AspNetCore.Components.Forms;
using Web.Rcl.Base;
using Microsoft.Extensions.Options;

namespace Web.Rcl.Pages.Home
{
    /// <summary>
    /// 主页(店主)
    /// </summary>
    [Route($"/{nameof(AgentsOne)}")]
    public partial class AgentsOne : BusinessAgentComponentBase
    {
        /// <summary>
        /// 全局Overlay
        /// </summary>
        [CascadingParameter]
        public MainLayout MainLayout { get; set; }

        [Inject]
        public ICommonPopUpService commonPopUpService { get; set; }

        /// <summary>
        /// ECharts option for the filter-life pie; rebuilt by SetEChartPie whenever _filterLifes is
        /// replaced.
        /// </summary>
        object _optionFilterLife;

        /// <summary>
        /// ECharts option for the alarm pie, always produced by SetAfterSalesEChartPie.
        /// </summary>
        object _optionAfterSales;

        /// <summary>
        /// Starts as an empty instance so reads succeed before GetDeviceOverview completes.
        /// </summary>
        private DeviceStatisticsResposne deviceOverviewByEstate { get; set; } = new DeviceStatisticsResposne();

        List<EchartsPieData> _filterLifes = new List<EchartsPieData>();

        /// <summary>
        /// Total of Value over _filterLifes, or 0 for an empty list.
        /// </summary>
        int _filterLifesSum = 0;

        /// <summary>
        /// Counters copied from agentStatistics, with negative values clamped to 0.
        /// </summary>
        private int arrivalConfirmationQuantity { get; set; }

        private int installSheetDispatcherQuantity { get; set; }

        private int maintenanceDispatcherQuantity { get; set; }

        private int leaseRenewalQuantity { get; set; }

        private int relocationDispatcherQuantity { get; set; }

        /// <summary>
        /// Null until GetAgentStatistics gets a non-null result.
        /// </summary>
        private AgentStatisticsResponse agentStatistics { get; set; }


        private async Task NavigateToTodo(int tabIndex)
        {
            Navigation.MauiNavigateTo($"/Todo?tab={tabIndex}");
        }
        

        private async Task GetAgentStatistics()
        {
            try
            {
                 // Zero defaults mean any status other than 200, 500 or 401 (e.g. 404) still
                 // reaches the copy below and resets every counter to 0.
                 AgentStatisticsResponse res = new()
                {
                    ArrivalConfirmationQuantity = 0,
                    MaintenanceDispatcherQuantity = 0,
                    LeaseRenewalQuantity = 0,
                    TodayOrderQuantity = 0,
                    CumulativeOrderQuantity = 0,
                    InstallSheetDispatcherQuantity =0,
                    RelocationDispatcherQuantity =0
                 };

                var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Customer/GetAgentStatistics";

                // AllowAnyHttpStatus makes Flurl return error responses instead of throwing, so
                // the status branches below can handle them.
                var res1 = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().GetAsync();

                if (res1.StatusCode == 200)
                {
                    res = await res1.GetJsonAsync<AgentStatisticsResponse>();
                }
                else if (res1.StatusCode == 500)
                {
                    // The response body is shown as the error text. Returning here leaves the
                    // counters at their previous values.
                    var errorMessage = await res1.GetStringAsync();
                    await PopupService.EnqueueSnackbarAsync(errorMessage ?? "请拨打400-000-0000或联系客服解决(code:1000)", AlertTypes.Error, timeout: 5000);
                    return;
                }
                else if (res1.StatusCode == 401)
                {
                    // A rejected token sends the user to login without touching the counters.
                    Navigation.MauiNavigateTo("/Login");
                    return;
                }

                // A JSON null body deserializes to null, which would otherwise overwrite
                // agentStatistics.
                if (res is not null)
                {
                    agentStatistics = res;

                    // Clamps bad server values, e.g. -3 becomes 0 and 5 stays 5.
                    arrivalConfirmationQuantity = agentStatistics.ArrivalConfirmationQuantity > 0 ? agentStatistics.ArrivalConfirmationQuantity : 0;

                    maintenanceDispatcherQuantity = agentStatistics.MaintenanceDispatcherQuantity > 0 ? agentStatistics.MaintenanceDispatcherQuantity : 0;

                    leaseRenewalQuantity = agentStatistics.LeaseRenewalQuantity > 0 ? agentStatistics.LeaseRenewalQuantity : 0;
                    installSheetDispatcherQuantity = agentStatistics.InstallSheetDispatcherQuantity > 0 ? agentStatistics.InstallSheetDispatcherQuantity : 0;
                    relocationDispatcherQuantity = agentStatistics.RelocationDispatcherQuantity > 0 ? agentStatistics.RelocationDispatcherQuantity : 0;
                }
            }
            catch (Exception ex)
            {
                // Network or parse failures are only logged, and the fields keep their previous
                // values.
                await Console.Out.WriteLineAsync(ex.Message);
            }
        }

        private async Task GetDeviceOverview()
        {
            // On any non-200 status this empty instance replaces the previous statistics rather
            // than keeping them.
            var data = new DeviceStatisticsResposne();

            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetStatistics";

            var res = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PostAsync();

            if (res.StatusCode == 200)
            {
                data = await res.GetJsonAsync<DeviceStatisticsResposne>();
            }

            // A null JSON body also falls back to a fresh empty instance.
            deviceOverviewByEstate = data ?? new DeviceStatisticsResposne();

            StateHasChanged();
        }

        private async Task GetBusinessDeviceAlarmOverview()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetBusinessDeviceAlarmOverview";

            // Without AllowAnyHttpStatus a non-success status throws from Flurl. The exception
            // reaches the catch in OnAfterRenderAsync, and the placeholder chart stays.
            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<List<BusinessDeviceAlarmOverResult>>();

            if (result != null && result.Count > 0)
            {
                // Slices with blank names are dropped, e.g. [("A",3),(" ",2)] yields a single
                // slice A=3. An empty or null result keeps the current chart.
                _optionAfterSales = SetAfterSalesEChartPie(result.Where(x => !string.IsNullOrWhiteSpace(x.alarmName)).Select(x => new EchartsPieData { Value = x.alarmNum, Name = x.alarmName }).ToList());

                StateHasChanged();
            }
        }

        private async Task GetBusinessFilterOverview()
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Devices/GetBusinessFilterOverview";

            // Sends the body {Searches: [""]}.
            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PostJsonAsync(new
            {
                Searches = new string[] { "" }
            });

            // Only 401 is handled separately; other statuses are still parsed as JSON below.
            if (result.StatusCode == 401)
            {
                Navigation.MauiNavigateTo("/Login");
                return;
            }
            var resp = await result.GetJsonAsync<BusinessFilterOverResponse>();
            // The success flag gates the update; otherwise the placeholder buckets stay.
            if (resp != null && resp.success)
            {
                _filterLifes = resp.result.Select(x => new EchartsPieData { Value = x.count, Name = x.typeName }).ToList();

                // Bucket counts 4, 10 and 6 give a sum of 20.
                _filterLifesSum = _filterLifes is not null && _filterLifes.Any() ? _filterLifes.Sum(x => x.Value) : 0;

                _optionFilterLife = SetEChartPie(_filterLifes);

                StateHasChanged();
            }
        }

        protected override void OnInitialized()
        {
            // Turns the navigation bar on and refreshes MainLayout, which re-renders only when
            // asked.
            if (!CascadingAccount.DisplayNavigation)
            {
                CascadingAccount.DisplayNavigation = true;
                MainLayout.InvokeStateHasChanged();
            }
            // Zero-valued buckets give the filter chart its labels before real data arrives.
            _filterLifes = new List<EchartsPieData>() {
                  new EchartsPieData() { Value = 0, Name = "0~5" },
                        new EchartsPieData() { Value = 0, Name ="5~50" },
                        new EchartsPieData() { Value = 0, Name = "50~100" } };

            _optionFilterLife = SetEChartPie(_filterLifes);

            // Placeholder alarm categories; their zero total makes the subtitle "0个".
            _optionAfterSales = SetAfterSalesEChartPie(new()
            {
                new EchartsPieData(){ Value = 0, Name = "（冷水）流量计故障告警" },
                new EchartsPieData(){ Value = 0, Name = "（热水）流量计故障" },
                new EchartsPieData(){ Value = 0, Name = "速热进水NTC短路" },
                new EchartsPieData(){ Value = 0, Name = "进水TDS故障告警" },
                new EchartsPieData(){ Value = 0, Name = "显示屏故障告警" }
            });
            base.OnInitialized();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Runs only once, so later re-renders do not fetch again.
            if (firstRender)
            {
                try
                {
                    MainLayout.UpdateOverlay(false);

                    // The four requests run concurrently, and each calls StateHasChanged when it
                    // finishes. WhenAll waits for all of them, then rethrows a failure, which the
                    // catch below absorbs.
                    await Task.WhenAll(GetBusinessFilterOverview(), GetBusinessDeviceAlarmOverview(), GetDeviceOverview(), GetAgentStatistics());

                    MainLayout.UpdateOverlay(false);

                    // When the base-class check returns false, a prompt says the mechanic
                    // certificate has expired.
                    if (!CheckMechanicValidDate())
                    {
                        await commonPopUpService.MauiPopUpCommonPopUpPageAsync("温馨提示", "技工证书已过期，请联系代理商或拨打", "400-000-0000", "联系客服");
                       
                    }

                    StateHasChanged();
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Hides the overlay whether loading succeeded or threw.
                    MainLayout.UpdateOverlay(false);
                }
            }
        }

        private void NavigateToInstallation()
        {
            // Index 0 opens the installation tab of the mechanic to-do page.
            Navigation.MauiNavigateTo("/mechanic/todo/index/0");
        }

        private void NavigateToMaintenance()
        {
            // Index 1 opens the maintenance tab.
            Navigation.MauiNavigateTo("/mechanic/todo/index/1");
        }

        private void NavigateToRelocationDetails()
        {
            Navigation.MauiNavigateTo($"/RelocationDetails");
        }

        private void NavigateToProductSelect(bool isReplace)
        {
            // The flag becomes a route segment, e.g. true gives /ProductSelect/True.
            Navigation.MauiNavigateTo($"/ProductSelect/{isReplace}");
        }

        private void NavigateToOrder()
        {
            // The null-conditional call does nothing when Navigation is null.
            Navigation?.MauiNavigateTo($"/OrderList/2");
        }


        private void NavigateToDevice()
        {
            // Uses the same null-conditional guard as NavigateToOrder.
            Navigation?.MauiNavigateTo($"/DeviceLists");
        }

        /// <summary>
        /// 设置滤芯寿命pie
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        private object SetEChartPie(List<EchartsPieData> datas)
        {
            #region EChart

            // Builds the option as an anonymous object whose shape mirrors an ECharts option. Data
            // refers to the caller's list itself.
            var option = new
            {
                Title = new
                {
                    Text = "滤芯寿命数量分布",
                    Left = "center"
                },
                Tooltip = new
                {
                    Trigger = "item"
                },
                Series = new[]
                {
                    new
                    {
                        // Series name shown in the item tooltip.
                        Name = "滤芯寿命数量",
                        Center = "50%",
                        Type = "pie",
                        Data =datas
                    }
                }
            };
            #endregion

            return option;
        }

        /// <summary>
        /// 设置售后pie
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        private object SetAfterSalesEChartPie(List<EchartsPieData> datas)
        {
            // Fixed title; SubText carries the total, e.g. values 3 and 5 give "8个".
            string title = "(近5日处理故障类型)";

            #region EChart

            // Title Top 26% and series Center 33% put the total inside the ring formed by Radius
            // 40% to 65%.
            var option = new
            {
                Title = new
                {
                    Text = title,
                    SubText = $"{datas.Sum(x => x.Value)}个",
                    Left = "center",
                    Top = "26%"
                },
                Legend = new
                {
                    Orient = "bottom",
                    Layout = "vertical",
                    ItemGap = 5
                },
                Color = new[] { "#00B42A", "#FFC000", "#FE624C", "#05CD99", "#CB2F19", "#57B0FF", "#7879F1", "#FF7D00", "#F771B1", "#7D7E80" },
                Series = new[]
                {
                    new
                    {
                        // RoseType area makes each slice's radius grow with its value. Labels are
                        // hidden, so the legend carries the names.
                        Type = "pie",
                        Radius = new[] {"40%" , "65%" },
                        Center = new[] {"50%", "33%"},
                        Data = datas,
                        RoseType = "area",
                        ItemStyle = new
                        {
                            BorderRadius = 1,
                            BorderColor = "#fff",
                            BorderWidth = 2
                        },
                        Label = new
                        {
                            Show = false
                        }
                    }
                }
            };
            #endregion

            // The caller stores this in _optionAfterSales for rendering.
            return option;
        }
    }
}
