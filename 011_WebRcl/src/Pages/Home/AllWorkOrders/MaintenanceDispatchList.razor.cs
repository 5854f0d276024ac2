/*
 * Fetches repair sheets from the agent paging endpoint with a bearer token during component
 * initialization and stores them in a list field.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Web.Rcl.Pages.Home.AllWorkOrders
{
    public partial class MaintenanceDispatchList
    {
        /// <summary>
        /// Starts empty so the list is never null before loading finishes or when the request does
        /// not return 200.
        /// </summary>
        private List<RepairSheetPagingResponse> _repairSheetList = new List<RepairSheetPagingResponse>();

        protected override async Task OnInitializedAsync()
        {
            await GetInstallSheetListAsync();
            await base.OnInitializedAsync();

        }

        #region 方法
        private async Task GetInstallSheetListAsync()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/RepairSheet/Paging";

            // Passes 1 and int.MaxValue as the paging arguments, so a single request is meant to
            // cover every record.
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(new PagingRequest<int, int>(1, int.MaxValue));
            if (response.StatusCode == 200)
            {
                var data = await response.GetJsonAsync<PagingResult<RepairSheetPagingResponse>>();
                // Replaces the whole list rather than appending to it.
                _repairSheetList = data.Data;
            }
        }
        #endregion 方法
    }
}
