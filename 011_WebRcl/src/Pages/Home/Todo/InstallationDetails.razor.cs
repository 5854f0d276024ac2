/*
 * Loads the upcoming installation sheets for the agent's mechanic and attaches each sheet's device
 * details for display in a data table. On initialization it requests the first page with a page
 * size of 1000, then fetches the details of each sheet one by one. Each request carries a bearer
 * token from GetTokenAsync.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Home.Todo
{
    [Route("/InstallationDetails")]
    public partial class InstallationDetails : BusinessAgentComponentBase
    {
        [Inject]
        private ILocalStorgeService _localStorgeService { get; set; } = null!;
        /// <summary>
        /// Each header's Value names the response property that fills that column. Only the
        /// serial-number column is set non-sortable and start-aligned.
        /// </summary>
        private List<DataTableHeader<InstallSheetDetailsDeviceResponse>> _headers = new()
        {
            new DataTableHeader<InstallSheetDetailsDeviceResponse>() { Text = "设备序列号", Align = DataTableHeaderAlign.Start, Sortable = false, Value = nameof(InstallSheetDetailsDeviceResponse.DeviceNo) },
            new DataTableHeader<InstallSheetDetailsDeviceResponse>() { Text = "产品名称", Value = nameof(InstallSheetDetailsDeviceResponse.ProductName) },
            new DataTableHeader<InstallSheetDetailsDeviceResponse>() { Text = "状态", Value = nameof(InstallSheetDetailsDeviceResponse.Status) },
        };
        private List<InstallSheetPagingResponse>? _installSheetList { get; set; }
        /// <summary>
        /// Advance maps to red, and every other status maps to primary.
        /// </summary>
        private string GetColor(InstallSheetStatusTypes Status)
        {
            if (Status == InstallSheetStatusTypes.Advance)
            {
                return "red";
            }
            return "primary";
        }
        string token { get; set; } = null!;
        protected override async Task OnInitializedAsync()
        {
            {
                token = await _localStorgeService.GetToken();
            }
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/InstallSheetUpcomingList?pageIndex=1&pageSize=1000";
            var accessToken = await GetTokenAsync();
            var result = await url
                .WithOAuthBearerToken(accessToken)
                .GetJsonAsync<PagingResult<InstallSheetPagingResponse>>();
            // A null paging result leaves _installSheetList null.
            if (result != null)
            {
                _installSheetList = result.Data;
                // Details are awaited one sheet at a time, so loading N sheets takes N+1 requests.
                // A null detail leaves that sheet's devices unchanged.
                foreach (var item in _installSheetList)
                {
                    var installDetail = await GetUpcomingDetailsAsync(item.Id);
                    if (installDetail != null)
                    {
                        item.InstallSheetDetailsDevice = installDetail.InstallSheetDetails;
                    }
                }
            }
        }
        /// <summary>
        /// Puts the sheet id in the query string, sends the GET with a token from GetTokenAsync,
        /// and deserializes the JSON body.
        /// </summary>
        private async Task<InstallSheetDetailsResponse?> GetUpcomingDetailsAsync(Guid id)
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/InstallSheetUpcomingDetails?id={id}";
            var token = await GetTokenAsync();
            return await url
                .WithOAuthBearerToken(token)
                .GetJsonAsync<InstallSheetDetailsResponse>();
        }
        private void NavigateToProductSelect()
        {
            Navigation.MauiNavigateTo("/ProductSelect/false");
        }
    }
}
