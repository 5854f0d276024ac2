/*
 * Fetches the agent's devices that appear on the loaded lease details, optionally filtered by
 * search text, and stores them for the page. GetDevices reads _fromModel and _like, so both must
 * be set before it runs.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Linq;
using System.Threading.Tasks;
using Flurl.Http;
using Masa.Blazor;
using Masa.Blazor.Experimental.Components;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Dto.Lease.Response;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Workbench.Leases
{
    public partial class Details : BusinessAgentComponentBase
    {
        /// <summary>
        /// Search text; blank or whitespace-only means no Like filter is sent.
        /// </summary>
        string _like = string.Empty;
        LeasePayPlanRegisterPayRequest _payPlansModel = new();
        LeasePayPlanResponse _thisPlanModal = new();
        LeaseDetailsResponse _fromModel = new();
        string _packingOrderNo = string.Empty;
        /// <summary>
        /// Replaced by GetDevices on each non-null response.
        /// </summary>
        List<AgentDevicesPagingResponse> _devices = new();
        string _password = "";


        async Task GetDevices()
        {

            // Only one page of up to 1000 rows is requested, so further matches are not fetched.
            var orders = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/PagingByAgent?PageIndex=1&PageSize=1000";

            var deviceNo = string.Empty;

            // Collects the device numbers of every device type on the lease.
            List<string> devNos = new();
            foreach (var item in _fromModel.DeviceTypes)
            {
                devNos.AddRange(item.DevicesDetails.Select(dev => dev.DeviceNo));
            }

            foreach (var devNo in devNos)
            {
                // Repeats the key once per number, e.g. devices A and B give
                // "&deviceNos=A&deviceNos=B"; these values are appended without escaping.
                deviceNo += $"&deviceNos={devNo}";
            }

            orders += deviceNo;
            // Escaping keeps characters such as & or spaces in the text from breaking the query.
            orders += string.IsNullOrWhiteSpace(_like) ? string.Empty : $"&Like={Uri.EscapeDataString(_like)}";

            var result = await orders.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<AgentDevicesPagingResponse>>();

            // A null result leaves the previous list in place; an empty result clears it.
            if (result is { TotalCount: > 0, Data: not null })
            {
                _devices = result.Data;
            }
            else if (result is not null)
            {
                _devices = new();
            }
        }
    }
}
