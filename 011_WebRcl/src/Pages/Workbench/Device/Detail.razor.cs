/*
 * Loads a device's details and its repair-sheet list from the agent API when the page initializes,
 * keyed by the route's device number. Each request fetches its own bearer token; details load
 * first, then repairs.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.Devices.Response;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Workbench.Device
{
    [Route("/Device/{DeviceNo}/{LeaseId:guid}")]
    public partial class Detail : BusinessAgentComponentBase
    {
        [Parameter] public string DeviceNo { get; set; } = default!;

        [Parameter] public Guid LeaseId { get; set; }


        protected override async Task OnInitializedAsync()
        {
            // Awaited in sequence, so an exception from GetDetail stops the repair list from
            // loading.
            await GetDetail();
            await GetRepairSheetList();
        }

        /// <summary>
        /// Starts as an empty object so the page can render before the response arrives.
        /// </summary>
        private DevicesDetailsByAgentResponse _device = new DevicesDetailsByAgentResponse();

        private async Task GetDetail()
        {
            // DeviceNo is inserted into the query string unencoded.
            var uri = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/GetByNo?deviceNo={DeviceNo}";
            var token = await GetTokenAsync();
            var response = await uri.WithOAuthBearerToken(token).GetJsonAsync<DevicesDetailsByAgentResponse>();
            _device = response;
        }

        /// <summary>
        /// 維修記錄列表
        /// </summary>
        private List<RepairSheetPagingResponse> _repairs = new List<RepairSheetPagingResponse>();
     
        private async Task GetRepairSheetList()
        {
            var uri = $"{AppSettings.BaseApiUrl}/api/v1/Agent/RepairSheets/ByDeviceNo?deviceNo={DeviceNo}";
            var token = await GetTokenAsync();
            var response = await uri.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<RepairSheetPagingResponse>>();
            // Only the Data page is kept; the other paging fields are dropped.
            _repairs = response.Data;
        }
    }
}
