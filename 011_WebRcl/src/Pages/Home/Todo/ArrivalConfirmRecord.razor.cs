/*
 * Fetches one list of packing orders from the agent API with a bearer token when the component
 * initializes, and keeps the returned items and total count in fields for the page to show.
 */
using BlazorComponent;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Flurl;
using Flurl.Http;

namespace Web.Rcl.Pages.Home.Todo;

public partial class ArrivalConfirmRecord : BusinessAgentComponentBase
{
    private List<PackingOrderListResponse> _orderList = new();
    private long _total;

    protected override async Task OnInitializedAsync()
    {
        await GetPackingOrderList();
    }

    private async Task GetPackingOrderList()
    {
        // Interpolating false puts the text "False" into the IsDispatch query value, which sits
        // next to the fixed Receipt=2 filter.
        var url =
            $"{AppSettings.BaseApiUrl}/api/v1/Agent/PackingOrder/GetList?Receipt=2&IsDispatch={false}";
        var response = await url.WithOAuthBearerToken(await GetTokenAsync())
            .GetJsonAsync<PagingResult<PackingOrderListResponse>>();
        // On a null response, zero total or null data, both fields keep their earlier values,
        // which at first are an empty list and 0.
        if (response is null || response.TotalCount == 0 || response.Data is null) return;

        _total = response.TotalCount;
        _orderList = response.Data;
    }
}
