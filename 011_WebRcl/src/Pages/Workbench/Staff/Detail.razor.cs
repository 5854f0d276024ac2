/*
 * Loads one staff member's detail page for a customer, first fetching the employee record by Id
 * and then the device codes for that employee's account within the customer tenant. The calls run
 * in sequence because the device query needs the AccountId set by the first.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Dto.Estates.EstateEmployee.Response;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Base;

namespace Web.Rcl.Pages.Workbench.Staff
{
    [Route("/Staff/{CustomerId:guid}/{Id:guid}")]
    public partial class Detail : BusinessAgentComponentBase
    {
        [Parameter] public Guid Id { get; set; }

        [Parameter] public Guid CustomerId { get; set; }
        
        /// <summary>
        /// Starts empty so rendering and the device query can read it when nothing was loaded.
        /// </summary>
        private EstateEmployeeDetailResponse _employee = new();
        
        private List<EmployeeDevicesCodePagingResponse> _list = new();
        
        protected override async Task OnInitializedAsync()
        {
            await GetAsync();

            await GetDeviceList();
        }

        private async Task GetAsync()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Employee/GetByCustomer?id={Id}";

            var single = await url
                .WithOAuthBearerToken(await GetTokenAsync())
                .GetJsonAsync<EstateEmployeeDetailResponse>();

            // A null response keeps the empty default.
            if (single == null) return;

            _employee = single;
        }

        private async Task GetDeviceList()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/DevicesEmployeeCodes/Paging";
            // Page 1 with Int32.MaxValue as page size requests every code in one page.
            url += $"?PageIndex={1}&PageSize={Int32.MaxValue}&TenantId={CustomerId}&AccountId={_employee.AccountId}";
            var employee = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<PagingResult<EmployeeDevicesCodePagingResponse>>();

            // A null response, zero total or null data leaves _list empty.
            if (employee?.TotalCount == 0 || employee?.Data == null) return;

            _list = employee.Data;
        }
    }
}
