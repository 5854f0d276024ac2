/*
 * Page routed by packing order and sub-order numbers which, on initialization, loads that order's
 * detail from the agent API with a bearer token and keeps it in a field.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Request;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.SalesOrders;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using MouseEventArgs = Microsoft.AspNetCore.Components.Web.MouseEventArgs;

namespace Web.Rcl.Pages.Workbench.Order;

[Route("/PackingOrder/{PackingOrderNo}/{PackingSubOrderNo}")]
public partial class PackingOrder : BusinessAgentComponentBase
{
    /// <summary>
    /// Starts as an empty response, so it is not null before the detail request completes.
    /// </summary>
    PackingOrderDetailResponse _packingOrderDetail = new PackingOrderDetailResponse();

    [Parameter]
    public string PackingOrderNo { get; set; }

    [Parameter]
    public string PackingSubOrderNo { get; set; }

    protected override async Task OnInitializedAsync()
    {
      await GetDetail();
    }

    private async Task GetDetail()
    {
      string url = AppSettings.BaseApiUrl + "/api/v1/Agent/PackingOrder/GetDetail?packingOrderNo=" + PackingOrderNo;
      // The token is awaited first; the deserialized JSON then replaces the whole detail object.
      _packingOrderDetail = await url.WithOAuthBearerToken(await GetTokenAsync())
        .GetJsonAsync<PackingOrderDetailResponse>();
    }
}
