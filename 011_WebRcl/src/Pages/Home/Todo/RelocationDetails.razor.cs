/*
 * Lists device relocations awaiting handling and lets the agent submit a mechanic handling record
 * for one. On init, GetList posts a single request for up to 1000 pending items. ShowHandling puts
 * the chosen relocation's id into the shared update request and opens the dialog. CommitAsync asks
 * for confirmation, posts that request and reloads the page when the reply is empty.
 */
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Flurl.Http;
using Masa.Blazor;
using Microsoft.AspNetCore.Components.Rendering;
using BlazorComponent;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Home.Todo;

public partial class RelocationDetails : BusinessAgentComponentBase
{
    private List<DeviceRelocationPagingResponse> _list = new();
    /// <summary>
    /// One request object serves every ShowHandling call; only RelocationId is overwritten, so
    /// other fields keep their last entered values.
    /// </summary>
    private UpdateRelocationByMechanicHandlingRequest _update = new();
    private int _totalCount = 0;
    private bool _dialog;
    
    protected override async Task OnInitializedAsync()
    {
        await GetList();
    }

    private async Task GetList()
    {
        var url = AppSettings.BaseApiUrl+ "/api/v1/Agent/DeviceRelocation/Paging";

        var res = await (url.WithOAuthBearerToken(await GetTokenAsync())
            .PostJsonAsync(new
            {
                Status = new []{DeviceRelocationStatusTypes.PendingRelocation},
                PageIndex = 1,
                PageSize = 1000
            }).ReceiveJson<PagingResult<DeviceRelocationPagingResponse>>());

        _totalCount=res.TotalCount;

        _list = res?.Data ?? new();
    }

    private void ShowHandling(DeviceRelocationPagingResponse item)
    {
        _update.RelocationId = item.Id;
        _dialog = true;
    }
    
    private async Task CommitAsync()
    {
        var confirm = await PopupService.ConfirmAsync($"移装处理", $"是否提交移装处理记录？");
        if (confirm)
        {
            var url = AppSettings.BaseApiUrl+ $"/api/v1/Agent/DeviceRelocation/UpdateByMechanicHandling";

            var res = await (url.WithOAuthBearerToken(await GetTokenAsync())
                .PostJsonAsync(_update).ReceiveString());

            // A non-blank response body counts as failure; an empty body means success.
            if (!string.IsNullOrWhiteSpace(res))
            {
                await PopupService.EnqueueSnackbarAsync("移装处理记录提交异常，请稍后再试！", AlertTypes.Error);
                return;
            }
            // A forced reload of the current URI reruns OnInitializedAsync, which fetches the
            // pending list again.
            Navigation.MauiNavigateTo(Navigation.Uri,forceLoad:true);

        }
    }

}
