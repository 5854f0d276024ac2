/*
 * Mechanic to-do page with tabs that loads statistics counts after the first render. Users whose
 * role is not Mechanic get a confirmation popup and are sent back. Mechanics trigger
 * GetAgentStatistics and a rerender. The selected tab is kept in tabs.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.Agents;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Home.MechanicTodo;

public partial class Index : BusinessAgentComponentBase
{
    /// <summary>
    /// 页签
    /// </summary>
    [Parameter]
    public StringNumber tabs { get; set; }
    
    /// <summary>
    /// 页签下标
    /// </summary>
    [Parameter]
    public int tab { get; set; }
    
    /// <summary>
    /// 获取代理商数据统计
    /// </summary>
    private AgentStatisticsResponse agentStatistics = new ();

    protected override async Task OnInitializedAsync()
    {
        // The integer tab index is used only when no tabs value was passed in.
        tabs ??= tab;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // A missing account or login role also counts as not Mechanic.
            if (Account?.ThisLoginRole?.Role != RoleTypes.Mechanic)
            {
                await PopupService.ConfirmAsync("提示", "当前数据无法用代理商身份查询， 请切换到技工身份查询技工待办");
                await GoBack();
            }
            else
            {
                await GetAgentStatistics();
                // Rerender by hand because the counts arrive after the first render.
                StateHasChanged();
            }
        }
        await base.OnAfterRenderAsync(firstRender);
    }

    private void TabValueChanged(StringNumber value)
    {
        tabs = value;
    }
    
    /// <summary>
    /// 获取代理商数据统计
    /// </summary>
    private async Task GetAgentStatistics()
    {
        var url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Customer/GetAgentStatistics";
        // If the request throws, these zero counts replace the current statistics.
        var res = new AgentStatisticsResponse()
        {
            ArrivalConfirmationQuantity = 0,
            MaintenanceDispatcherQuantity = 0,  //维修工单数量
            LeaseRenewalQuantity = 0,           //续租价格确认数量
            TodayOrderQuantity = 0,             //今日订单数量
            CumulativeOrderQuantity = 0         //累计订单数量
        };

        try
        {
            res = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<AgentStatisticsResponse>();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
        }
        
        // A null response keeps the previous statistics.
        if (res != null)
        {
            agentStatistics = res;
        }
    }
}
