/*
 * Loads a customer's staff when the page initializes by calling the agent employee API with a
 * bearer token, and keeps the returned rows for rendering.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Estates.EstateEmployee.Response;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Workbench.Staff;

[Route("/StaffList/{CustomerId:guid}")]
public partial class List : BusinessAgentComponentBase
{
    [Parameter] public Guid CustomerId { get; set; }
    
    protected override async Task OnInitializedAsync()
    {
        await GetListAsync();
    }
    
    private async Task GetListAsync()
    {
        // 获取所有分页
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Employee/PagingByCustomer";
        // A page size of int.MaxValue puts every record on page 1, and TenantId takes the
        // CustomerId from the route.
        url += $"?PageIndex=1&PageSize={int.MaxValue}&TenantId={CustomerId}";
        var token = await GetTokenAsync();
        var result = await url.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<EstateEmployeePagingResposne>>();
        // If the result is null, empty or has no data, _items keeps its initial empty list.
        if(result == null || result.TotalCount == 0 || result.Data == null) return;
        _items = result.Data;
    }

    private List<EstateEmployeePagingResposne> _items = new ();
}
