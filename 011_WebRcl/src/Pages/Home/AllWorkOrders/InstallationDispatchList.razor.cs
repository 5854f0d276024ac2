/*
 * Loads the logged-in agent's install sheets on initialisation; clicking a sheet's panel fetches
 * its details, attaches its devices to that list entry and toggles the panel open or closed.
 */
using BlazorComponent.I18n;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using Flurl.Http;
using Microsoft.AspNetCore.Components.Web;

namespace Web.Rcl.Pages.Home.AllWorkOrders;

public  partial class InstallationDispatchList :BusinessAgentComponentBase
{
    private List<InstallSheetPagingResponse> _installSheetList = new ();
    
    

    private bool show = true;
    protected override async Task OnInitializedAsync()
    {
        await GetInstallSheetListAsync();
        await base.OnInitializedAsync();
    }
    
    private async Task GetInstallSheetListAsync()
    {
        // Asking for page 1 with int.MaxValue as the page size gets every sheet in one request.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/InstallSheet/Paging?pageIndex=1&pageSize={int.MaxValue}&AgentNo={Account.ThisLoginRole.AgentNo}";

        var data = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<InstallSheetPagingResponse>>();
        _installSheetList=data.Data;
    }
    private async Task OpenPanelContext(MouseEventArgs args,InstallSheetPagingResponse model)
    {
        // Details are fetched on every click, collapsing included, so the panel has its devices
        // when it opens.
        await GetAsync(model.Id);
        model.Show = !model.Show;
        StateHasChanged();
    }
   

    private async Task GetAsync(Guid id)
    {
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/InstallSheet/Get?id={id}";

        var data = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<InstallSheetDetailsResponse>();

        // The details are stored on the list object the view already renders.
        var diffData = _installSheetList.Find(x => x.Id == id);
        if (data!=null)
        {
            diffData.InstallSheetDetailsDevice= data.InstallSheetDetails;
        }
    }
}
