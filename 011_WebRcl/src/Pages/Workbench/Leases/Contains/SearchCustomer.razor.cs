/*
 * Shows a searchable customer list for an agent and hands the parent one customer narrowed to a
 * single chosen address. On initialization the list is loaded from the customer API, optionally
 * filtered by name and agent. Clicking a customer calls SetCustomer, which fetches that customer's
 * details into _customerDetails and sets the address-selection flag. Picking an address then
 * overwrites the details' address list and raises ValueChage, so a customer must be set before an
 * address is chosen.
 */
using System.Linq.Expressions;
using System.Net.Http;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Responses;
using TortaBex.Application.Enums;
using Masa.Blazor.Experimental.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using OneOf;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Leases.Contains
{
    public partial class SearchCustomer : BusinessAgentComponentBase
    {
        /// <summary>
        /// Optional name filter for GetListAsync; when null or whitespace, no Name parameter is
        /// sent.
        /// </summary>
        private string _customerName;
        /// <summary>
        /// Set true once a customer's details have loaded and false again after an address is
        /// picked.
        /// </summary>
        private bool _selectCustomerAddress;

        [Parameter]
        public Guid AgentId { get; set; }

        private List<CustomerListResponse> _items = new();

        [Parameter]
        public bool IsShow { get; set; }

        [Parameter]
        public bool IsSelectAddressShow { get; set; }

        [Parameter]
        public EventCallback<CustomerDetailResponse> ValueChage { get; set; }

        [Parameter]
        public EventCallback<MouseEventArgs> BackEvent { get; set; }

        private CustomerListResponse _itemsSelect = new();
        /// <summary>
        /// Replaced by each GetAsync call; its Address list is then overwritten by
        /// SelectAddressValueChanged.
        /// </summary>
        private CustomerDetailResponse _customerDetails = new();
        private CustomerAddressListResponse _itemsAddressSelect = new();

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            await GetListAsync();
        }

        /// <summary>
        /// 选择地址改变
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        private async Task SelectAddressValueChanged(MouseEventArgs args, CustomerAddressListResponse model)
        {
            _itemsAddressSelect = model;
            // The parent receives only the picked address, not the customer's full list.
            _customerDetails.Address = new List<CustomerAddressListResponse>{model};
            _selectCustomerAddress = false;
            await ValueChage.InvokeAsync(_customerDetails);
        }

        /// <summary>
        /// 设置客户
        /// </summary>
        /// <param name="args"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private async Task SetCustomer(MouseEventArgs args, CustomerListResponse item)
        {
            // Details load before the flag is raised, so the address step works on the fetched
            // customer.
            await GetAsync(item.Id);
            _selectCustomerAddress = true;
        }

        private async Task GetListAsync()
        {
            // A page size of int.MaxValue asks for every match in one page.
            var requestUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/GetList?PageIndex=1&PageSize={int.MaxValue}";
            // Escaping keeps characters such as & intact, e.g. "A&B" is sent as "A%26B".
            requestUrl += string.IsNullOrWhiteSpace(_customerName) ? string.Empty : "&Name=" + Uri.EscapeDataString(_customerName);
            // Guid.Empty means no agent filter is applied.
            requestUrl += AgentId != Guid.Empty ? $"&AgentId={AgentId}" : string.Empty;
            var token = await GetTokenAsync();

            var response = await requestUrl.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<CustomerListResponse>>();
            // _items is replaced when the server reports at least one match with data;
            // otherwise the list is emptied.
            if (response is { TotalCount: > 0, Data: not null })
            {
                _items = response.Data;
            }
            else
            {
                _items = new List<CustomerListResponse>();
            }
        }

        private async Task GetAsync(Guid id)
        {
            var requestUrl = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/Get?id={id}";
            var token = await GetTokenAsync();
            
            var response  =  await requestUrl.WithOAuthBearerToken(token).GetJsonAsync<CustomerDetailResponse>();
            // A null response becomes an empty detail, so the later Address assignment has an
            // object to write to.
            _customerDetails = response ?? new CustomerDetailResponse();
        }
        
    }
}
