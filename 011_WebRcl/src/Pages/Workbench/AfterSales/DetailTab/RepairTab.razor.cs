/*
 * Loads the agent's repair sheets in one POST and shows a status-filtered subset of them. GetList
 * runs once on initialization, caching the full result in _allRepairs and filling _repairs with
 * the default view. TypeChanged re-filters only that cached list, so switching tabs sends no
 * further request.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.AfterSales.DetailTab;

public partial class RepairTab : BusinessAgentComponentBase
{
    private StringNumber _type = 0;

    private List<RepairSheetPagingResponse> _repairs = [];
    private List<RepairSheetPagingResponse> _allRepairs = [];

    /// <summary>
    /// These four statuses make up the "0" tab and the initial view; sheets with any other status
    /// stay in _allRepairs but are never shown.
    /// </summary>
    private RepairSheetStatusTypes[] _status = [RepairSheetStatusTypes.Dispatch, RepairSheetStatusTypes.Processed, RepairSheetStatusTypes.Evaluated, RepairSheetStatusTypes.Completed];

    protected override async Task OnInitializedAsync()
    {
        await GetList();
        await base.OnInitializedAsync();
    }

    private void TypeChanged(StringNumber number)
    {
        _type = number;
        NextTick(() =>
        {
            // A null value or anything other than "0" to "4" matches no case, so _repairs keeps
            // its previous contents.
            switch (_type?.ToString())
            {
                case "0":
                    _repairs = _allRepairs.Where(o => _status.Contains(o.Status)).ToList();
                    break;
                case "1":
                    _repairs = _allRepairs.Where(o => o.Status == RepairSheetStatusTypes.Dispatch).ToList();
                    break;
                case "2":
                    _repairs = _allRepairs.Where(o => o.Status == RepairSheetStatusTypes.Processed).ToList();
                    break;
                case "3":
                    _repairs = _allRepairs.Where(o => o.Status == RepairSheetStatusTypes.Evaluated).ToList();
                    break;
                case "4":
                    _repairs = _allRepairs.Where(o => o.Status == RepairSheetStatusTypes.Completed).ToList();
                    break;
            }
        });
    }

    private async Task GetList()
    {
        var url = AppSettings.BaseApiUrl + "/api/v1/Agent/RepairSheet/Paging";
        var accessToken = await GetTokenAsync();
        // Only the first page of up to 1000 sheets is requested; any beyond that are not loaded.
        var result = await url.WithOAuthBearerToken(accessToken)
           .PostJsonAsync(new
           {
               pageIndex = 1,
               pageSize = 1000,
           })
           .ReceiveJson<PagingResult<RepairSheetPagingResponse>>();

        // A null result or null Data falls back to an empty list, so both lists are never null.
        _allRepairs = result?.Data ?? [];
        _repairs = _allRepairs.Where(o => _status.Contains(o.Status)).ToList();
    }

    private void NavigationToDetail(Guid id)
    {
        Navigation.MauiNavigateTo($"/RepairInfo/{id}", false);
    }
}
