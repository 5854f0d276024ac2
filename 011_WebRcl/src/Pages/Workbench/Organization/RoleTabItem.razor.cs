/*
 * Loads the staff list for one role when the component initializes and lets the user open a staff
 * member's detail page. Mechanics come from a mechanic paging endpoint filtered by AgentNo and are
 * mapped into EmployeeListResponse. Other roles come from the employee list endpoint filtered by
 * role and AgentId. Both lists are sorted by Status, descending.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using System.Linq;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Agent.Responses;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using Microsoft.AspNetCore.Components;
using TortaBex.Application.Enums.Agents;
using Web.Rcl.Base;
using System.Net.Http;
using System.Net.Http.Headers;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Organization
{
    public partial class RoleTabItem: BusinessAgentComponentBase
    {
        [Parameter]
        public RoleTypes Role { get; set; }

        [Parameter]
        public Guid AgentId { get; set; } = Guid.Empty;

        [Parameter]
        public string AgentNo { get; set; } = null;

        protected override async Task OnInitializedAsync()
        {
            await GetList();
        }

        /// <summary>
        /// Starts empty and is replaced only when a response has TotalCount above zero and non-null
        /// Data, so a failed filter leaves an empty list.
        /// </summary>
        List<EmployeeListResponse> _employeeLists = new ();
        private async Task GetList()
        {
            if (Role == RoleTypes.Mechanic)
            {
                var url =
                    $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/Paging?PageIndex=1&PageSize={int.MaxValue}";
                url += !string.IsNullOrWhiteSpace(AgentNo) ? $"&AgentNo={AgentNo}" : string.Empty;
                var token = await GetTokenAsync();
                var dataResult = await url.WithOAuthBearerToken(token)
                        .GetJsonAsync<PagingResult<MechanicPagingResponse>>();
                if (dataResult != null && dataResult.TotalCount > 0 && dataResult.Data != null)
                {
                    // Copies the mechanic fields into the shared list type so both branches fill
                    // the same list.
                    _employeeLists = dataResult.Data.Select(x => new EmployeeListResponse
                    {
                        EmployeeNo = x.MechanicNo,
                        Name = x.MechanicName,
                        Status = x.Status,
                        Mobile = x.MechanicMobile,
                        Id = x.Id
                    }).ToList().OrderByDescending(o=>o.Status).ToList();
                }
            }
            else
            {
                var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Employee/GetList";
                // The D format writes the enum's numeric value, so a role with value 2 gives
                // Role=2.
                url += $"?PageIndex=1&PageSize={int.MaxValue}&Role={Role:D}";
                url += AgentId != Guid.Empty ? $"&AgentIds={AgentId}" : string.Empty;
                var token = await GetTokenAsync();
                var dataResult = await url.WithOAuthBearerToken(token)
                        .GetJsonAsync<PagingResult<EmployeeListResponse>>();
                if (dataResult != null && dataResult.TotalCount > 0 && dataResult.Data != null)
                {
                    _employeeLists = dataResult.Data.OrderByDescending(o=>o.Status).ToList();
                }
            }
        }

        private void NavigateToDetail(Guid id )
        {
            // Detail navigation only happens when no AgentId is given.
            if(AgentId != Guid.Empty)return;
            // Because of the guard above, the trailing boolean route segment here always renders
            // as False.
            if (Role == RoleTypes.Mechanic)
            {
                Navigation?.MauiNavigateTo($"/WorkerDetail/{id}/{ AgentId!=Guid.Empty }",false);
            }
            else
                Navigation?.MauiNavigateTo($"/AssistantOrSalesManDetail/{(int) Role}/{id}/{AgentId!=Guid.Empty}",false);
        }
    }
}
