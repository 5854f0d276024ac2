/*
 * Shows a paged list of customer filings, optionally limited to an employee number from the route.
 * The first page is fetched after the first render and each infinite-scroll load fetches the next,
 * both through LoadMore. LoadMore and GetList share the page counter, and each fetch posts it with
 * page size 10 and a bearer token.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.Agants.CustomerFiling.Responses;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Workbench.Business;

[Route("/Business")]
[Route("/Business/{EmployeeNo}")]
public partial class Business : BusinessAgentComponentBase
{
    [Parameter] public string? EmployeeNo { get; set; }
    
    private MContainer _container;
    private bool _hasMore;
    private int _page;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await LoadMore();
            // OnAfterRenderAsync does not re-render by itself, so this shows the rows just loaded.
            StateHasChanged();
        }
        await base.OnAfterRenderAsync(firstRender);
    }

    private async Task OnLoad(InfiniteScrollLoadEventArgs args)
    {
        await LoadMore();
        // Reports Empty once a fetch returns no rows.
        args.Status = _hasMore
            ? InfiniteScrollLoadStatus.Ok
            : InfiniteScrollLoadStatus.Empty;
    }

    /// <summary>
    /// 加载更多数据
    /// </summary>
    private async Task LoadMore()
    {
        // Paging starts at 1: the first call turns 0 into 1, fetches page 1, then leaves 2 for the
        // next call.
        _page = _page <= 0 ? 1 : _page;
        var dataList = await GetList();
        _page++;
        if (dataList is { Count: > 0 })
        {
            _list.AddRange(dataList);
            _hasMore = dataList.Count > 0;
        }
        else
        {
            _hasMore = false;
        }
    }

    private List<CustomerFilingListResponse> _list = [];
    private async Task<List<CustomerFilingListResponse>?> GetList()
    {
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/CustomerFiling/GetList";
        var result = await url.WithOAuthBearerToken(await GetTokenAsync())
                .PostJsonAsync(new
                {
                    PageIndex = _page,
                    PageSize = 10,
                    EmployeeNo = EmployeeNo??string.Empty
                })
                .ReceiveJson<TortaBex.Application.Dto.PagingResult<CustomerFilingListResponse>>();

        // A zero total count or missing data yields null, which LoadMore treats as no more rows.
        return result == null || result.TotalCount == 0 || result.Data == null ? null : result.Data;
    }

    private void NavigateToCreate()
    {
        Navigation?.MauiNavigateTo("/Business/Create");
    }
}
