/*
 * Code-behind for a Blazor customer list page, which also offers to turn recent order consignees
 * into customers. On initialization it loads the customer list, filtered by name, agent and
 * employee when those are set. It then loads the order receipts that have a consignee and opens
 * the dialog if any exist. In the dialog, the user's selections in _settings are positions in
 * _receipts. Commit turns each selected receipt into a create request, posts them as one batch,
 * and reloads the customer list on success.
 */
using System.Collections.Generic;
using Web.Rcl.Base;
using TortaBex.Application.Dto.Agants.Customer.Responses;
using Flurl.Http;
using TortaBex.Application.Dto.Agants.Customer.Requests;
using TortaBex.Application.Dto.Agants.CustomerAddresses.Requests;
using System.Threading.Tasks;
using TortaBex.Application.Enums.Agents;
using System.Linq;
using TortaBex.Application.Dto;
using BlazorComponent;
using OneOf;
using Web.Rcl.Components.Default;
using Microsoft.AspNetCore.Components;
using Masa.Blazor;
using System;
using Web.Rcl.Base;
using Web.Rcl.Extension;

namespace Web.Rcl.Pages.Workbench.Customer;

public partial class List : BusinessAgentComponentBase
{
    [Parameter]
    public Guid AgentId { get; set; }

    [Parameter]
    public Guid? EmployeeId { get; set; }

    /// <summary>
    /// Replaced only when the list response is non-null, has a nonzero TotalCount and non-null
    /// Data; otherwise the previous items stay.
    /// </summary>
    private List<CustomerListResponse> _items = new();

    private List<OrderAddressListResponse> _receipts = new();

    private string? _customerName;

    /// <summary>
    /// Commit reads each selection's integer variant as an index into _receipts, so selections must
    /// match positions in the current _receipts list.
    /// </summary>
    private List<StringNumber> _settings = new();

    private bool _dialog = false;

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        await GetListAsync();
        await GetReceiptList();
        // Renders the loaded data; _dialog is set afterwards, so the dialog shows on the render
        // that follows OnInitializedAsync completing.
        StateHasChanged();
        if (_receipts!=null&&_receipts.Any())
        {
            _dialog = true;
        }
    }

    private async Task GetListAsync()
    {
        // A page size of int.MaxValue fetches every matching customer in a single page.
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/GetList?PageIndex=1&PageSize={int.MaxValue}";

        // The name is escaped so characters such as spaces or '&' stay inside the Like parameter.
        url += string.IsNullOrWhiteSpace(_customerName) ? string.Empty : $"&Like={Uri.EscapeDataString(_customerName)}";

        url += AgentId != Guid.Empty ? $"&AgentId={AgentId}" : string.Empty;

        url += EmployeeId.HasValue && EmployeeId != Guid.Empty ? $"&EmployeeId={EmployeeId}" : string.Empty;

        var token = await GetTokenAsync();

        var cnt = await url.WithOAuthBearerToken(token).GetJsonAsync<PagingResult<CustomerListResponse>>();

        if (cnt!=null&&cnt.TotalCount!=0&&cnt.Data!=null)
        {
            _items = cnt.Data;
        }
    }

    /// <summary>
    /// 收货人获取
    /// </summary>
    /// <returns></returns>
    private async Task GetReceiptList()
    {
        var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Customer/GetByNewOrderReceipt";

        var token = await GetTokenAsync();

        var cnt = await url.WithOAuthBearerToken(token).GetJsonAsync<List<OrderAddressListResponse>>();

        // Receipts without a consignee are dropped; a null response gives an empty list, so no
        // dialog opens.
        _receipts = cnt?.Where(x=>!string.IsNullOrWhiteSpace(x.Consignee)).ToList()??new List<OrderAddressListResponse>();
    }

    /// <summary>
    /// 取消
    /// </summary>
    private void Cancel()
    {
        _dialog = false;

        // Resets the selections so the next time the dialog opens it starts with nothing chosen.
        _settings = new List<StringNumber>();
    }

    private async Task Commit()
    {
        if (_settings == null || _settings.Any() == false)
        {
            await PopupService.EnqueueSnackbarAsync($"请选择您需要添加的客户！", AlertTypes.Error);
            return;
        }

        if (await PopupService.ConfirmAsync("添加客户", $"是否添加选择的收货人为客户?"))
        {
            var req = new List<CreateCustomerRequest>();

            _settings.ForEach(x =>
            {
                // For example, a selection holding 2 maps to the third receipt in _receipts.
                var receipt = _receipts[x.AsT1];

                if (receipt== null) return;

                // Each receipt becomes a personal customer under the current account, with the
                // consignee as both name and contact and the receipt's address as its only
                // address.
                req.Add(new CreateCustomerRequest 
                { 
                    AgentId= Account.Id,
                    AgentNo = Account.AccountNo,
                    Type = CustomerTypes.Personal,
                    Name = receipt.Consignee ,
                    Contact = receipt.Consignee ,
                    ContactNumber = receipt.ConsigneePhone ,
                    AvatarAddress= string.Empty ,
                    CustomerAddresses=new List<CreateCustomerAddressRequest>
                    {
                        new CreateCustomerAddressRequest
                        {
                           Province=receipt.Province,
                           City=receipt.City,
                           District=receipt.District,
                           Address=receipt.Address
                        }
                    }

                });
            });

            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Customer/BatchCreate";

            var token = await GetTokenAsync();

            var cnt = await url.WithOAuthBearerToken(token).PostJsonAsync(req).ReceiveString();

            // An empty response body counts as success; any other body is treated as the error
            // text shown below.
            if (string.IsNullOrWhiteSpace(cnt))
            {
                await GetListAsync();

                await PopupService.EnqueueSnackbarAsync($"批量新增客户成功！", AlertTypes.Success);

                // The dialog closes only on success; after a failure it stays open with the
                // selections kept.
                _dialog = false;
                return;

            }
            

            await PopupService.EnqueueSnackbarAsync(
                $"批量新增客户失败，{cnt}。请稍后再试！", AlertTypes.Error);
        }
    }

}
