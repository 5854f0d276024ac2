/*
 * Code-behind for an agent to-do page that shows statistic counts and a tab strip. On
 * initialization it shows the cascaded layout's overlay, picks the starting tab from the query
 * string and loads the statistics. It then hides the overlay. Each tab change is written back to
 * the URL.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages.Home.Todo
{
    public partial class Todo : BusinessAgentComponentBase
    {

        [Parameter]
        [SupplyParameterFromQuery]
        public int tab { get; set; }


        [CascadingParameter]
        private MainLayout MainLayout { get; set; }

        private AgentStatisticsResponse agentStatistics = new AgentStatisticsResponse();

        protected override async Task OnInitializedAsync()
        {
            MainLayout.UpdateOverlay(true);
            // Assigns only while subtabs is still null, so the query value seeds the selection
            // once.
            subtabs ??= tab;
            await GetAgentStatistics();
            MainLayout.UpdateOverlay(false);
        }

        private BlazorComponent.StringNumber subtabs;

        private void TabValueChanged(StringNumber value)
        {
            subtabs = value;
            // Writing the tab into the query string keeps the selection when the URL is reopened.
            Navigation?.MauiNavigateTo(Navigation?.GetUriWithQueryParameter("tab", value.ToString()), false);
        }

        private async Task GetAgentStatistics()
        {

            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Customer/GetAgentStatistics";

            // If the request throws, these zeroed counts replace agentStatistics. A null response
            // instead keeps the previous values.
            AgentStatisticsResponse res = new AgentStatisticsResponse()
            {
                ArrivalConfirmationQuantity = 0,
                MaintenanceDispatcherQuantity = 0,
                LeaseRenewalQuantity = 0,
                TodayOrderQuantity = 0,
                CumulativeOrderQuantity = 0
            };

            try
            {
                res = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<AgentStatisticsResponse>();
            }
            catch (Exception ex)
            {

                // The exception is only logged, so initialization continues and the overlay is
                // still hidden.
                Console.WriteLine(ex);
            }
            if (res != null)
            {
                agentStatistics = res;
            }
        }

    }
}
