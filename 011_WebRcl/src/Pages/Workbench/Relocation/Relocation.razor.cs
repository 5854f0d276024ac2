/*
 * Lists an agent's device relocation requests: on initialization and on each status filter change,
 * it posts the selected statuses to the paging endpoint and keeps up to 1000 results from the
 * first page.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Relocation;

[Route("/Relocations")]
public partial class Relocation : BusinessAgentComponentBase
{
    /// <summary>
    /// -1 stands for all three statuses; any other value is cast to one status type.
    /// </summary>
    private StringNumber _type = -1;

    private List<DeviceRelocationPagingResponse> _list = [];
    private DeviceRelocationStatusTypes[] _status = [DeviceRelocationStatusTypes.Reject, DeviceRelocationStatusTypes.NotProcessed, DeviceRelocationStatusTypes.Processed];

    protected override async Task OnInitializedAsync()
    {
        await GetList();
    }

    private async Task TypeChanged(StringNumber number)
    {
        // A null selection leaves the filter and list unchanged.
        if (number == null) return;
        _type = number;
        // Either rebuilds the full three-status filter or narrows it to the chosen status before
        // reloading.
        _status = _type == -1 ? [DeviceRelocationStatusTypes.Reject, DeviceRelocationStatusTypes.NotProcessed, DeviceRelocationStatusTypes.Processed] : [(DeviceRelocationStatusTypes)_type.AsT1];
        await GetList();
    }

    private async Task GetList()
    {
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/DeviceRelocation/Paging";
        var pagingData = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new
        {
            Status=_status,
            PageIndex = 1,
            PageSize = 1000
        }).ReceiveJson<PagingResult<DeviceRelocationPagingResponse>>();

        // Falls back to an empty list when the response or its data is null.
        _list = pagingData?.Data ?? [];
    }
}
