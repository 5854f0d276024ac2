/*
 * Loads a lease's pay records once when the page initializes and groups them by year and month.
 * GetDetail posts the route Id to the agent API with a bearer token and a page size of 1000, then
 * fills _model one list per month.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Lease.Request;
using TortaBex.Application.Dto.Lease.Response;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Workbench.Leases
{
    [Route("/lease/registraPay/log/{id}")]
    public partial class RegistraPayLogging : BusinessAgentComponentBase
    {
        [Parameter]
        public string? Id { get; set; }
        protected override async Task OnInitializedAsync()
        {
            await GetDetail();
        }
        private async Task GetDetail()
        {
            var token = await GetTokenAsync();

            // Guid.Parse throws if Id is null or not a GUID, and only one page of up to 1000
            // records is requested.
            var response = await (AppSettings.BaseApiUrl + "/api/v1/Agent/Lease/GetPayPlanPayRecordPaging").WithOAuthBearerToken(token)
                .PostJsonAsync(new GetPayPlanPayRecordPagingRequest() { LeaseId = Guid.Parse(Id), PageSize = 1000 })
                .ReceiveJson<PagingResult<PayPlanPayRecordPagingResponse>>();
            // Records are visited newest first, so each month's list ends up in descending PayDate
            // order.
            foreach (var detail in response!.Data.OrderByDescending(x=>x.PayDate).ToList() ?? new List<PayPlanPayRecordPagingResponse>())
            {
                // The "/" follows the current culture's date separator, and dropping the day puts
                // every record of a month under one key.
                string key = detail.PayDate.ToString("yyyy/MM");
                if (_model.ContainsKey(key))
                {
                    _model[key].Add(detail);
                }
                else
                {
                    _model.Add(key,new List<PayPlanPayRecordPagingResponse>() { detail });
                }
            }
        }

        /// <summary>
        /// GetDetail only appends to this field and never clears it.
        /// </summary>
        private Dictionary<string, List<PayPlanPayRecordPagingResponse>> _model = new();
    }
}
