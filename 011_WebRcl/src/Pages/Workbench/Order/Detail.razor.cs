/*
 * Shows one order, picked by the route Id, and lets the user assign a salesman to it. On start the
 * page loads the order details, then the full salesman list, then the order's packing sub-orders,
 * each with a bearer token. The packing call uses the loaded order's OrderNo, so it must come
 * after GetDetail. In the dialog, _settings holds the chosen row's list index and _employee holds
 * the matching employee. Commit posts that employee and copies it onto the local order.
 */
using BlazorComponent;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Agants.Employee.Responses;
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using OneOf;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Flurl.Http;

namespace Web.Rcl.Pages.Workbench.Order;

[Route("/Order/{Id:guid}")]
public partial class Detail : BusinessAgentComponentBase
{
    private bool _dialog;
    private List<StringNumber> _settings = new();
    private List<EmployeeListResponse> _employeeLists = new();
    private OrderDetailsResponse _order = new();
    private List<PackingSubOrderListResponse> _packings = new();
    private EmployeeListResponse _employee = new();

    [Parameter] public Guid Id { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // GetDetail runs first because GetPackingSubOrderAsync builds its query from
        // _order.OrderNo.
        await GetDetail();
        await GetList();

        if (_order != null)
            await GetPackingSubOrderAsync();
    }

    /// <summary>
    /// 获取详情
    /// </summary>
    /// <returns></returns>
    private async Task GetDetail()
    {
        // 构建请求地址
        string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Order/GetDetail?id={Id}";

        // A null response becomes an empty order, so later code can read _order fields without a
        // null check.
        _order = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<OrderDetailsResponse>() ?? new();
    }

    /// <summary>
    /// 获取订单装箱信息
    /// </summary>
    /// <returns></returns>
    private async Task GetPackingSubOrderAsync()
    {
        // 构建请求地址
        string url = AppSettings.BaseApiUrl + "/api/v1/Agent/PackingOrder/GetPackingSubOrder?OrderNo=" + _order.OrderNo;

        _packings = await url.WithOAuthBearerToken(await GetTokenAsync())
            .GetJsonAsync<List<PackingSubOrderListResponse>>() ?? new();
    }

    /// <summary>
    /// 上级业务员信息
    /// </summary>
    /// <returns></returns>
    private async Task GetList()
    {
        // 构建请求地址
        string url = AppSettings.BaseApiUrl + "/api/v1/Agent/Employee/GetList";
        // A page size of int.MaxValue asks for every salesman in one page, and Role limits the
        // list to salesmen.
        url += $"?PageIndex={1}&PageSize={int.MaxValue}&Role={(int)TortaBex.Application.Enums.Agents.RoleTypes.Salesman}";

        // 发送请求
        var result = await url.WithOAuthBearerToken(await GetTokenAsync())
            .GetJsonAsync<PagingResult<EmployeeListResponse>?>();

        // If the result is empty or has no data, the earlier (initially empty) list stays as it
        // is.
        if (result != null && result.TotalCount != 0 && result.Data != null)
        {
            _employeeLists = result.Data;
        }
    }

    private void ShowEmployee()
    {
        // 设置默认值
        if (!string.IsNullOrWhiteSpace(_order.CustomerEmployeeNo) && _employeeLists != null && _employeeLists.Count > 0)
        {
            // This finds the order's current salesman by EmployeeNo, and the row's position
            // becomes the selection value.
            var item = _employeeLists.FirstOrDefault(x => x.EmployeeNo.Equals(_order.CustomerEmployeeNo));

            if (item != null)
            {
                var index = _employeeLists.IndexOf(item);
                // For example, a match at position 2 gives _settings = [2], which preselects that
                // row.
                _settings = new List<StringNumber> {index};
                _employee = item;
            }
        }

        // The dialog opens even when no current salesman was found.
        _dialog = true;
    }

    private void SelectValuesChanged(List<StringNumber> stringNumbers)
    {
        // Only the most recent value is kept, so the selection holds one item: [1, 3] becomes [3].
        var number = stringNumbers.LastOrDefault();

        // 当item为空时赋值默认数据
        if (number == null)
        {
            _settings = new List<StringNumber>();
            _employee = new EmployeeListResponse();
        }
        else
        {
            _settings = new List<StringNumber> {number};
            // The value is used as a list index, the same kind that ShowEmployee stores in
            // _settings.
            _employee = _employeeLists[number.AsT1];
        }
    }

    /// <summary>
    /// 提交数据
    /// </summary>
    /// <returns></returns>
    private async Task Commit()
    {
        // An Id of Guid.Empty means nothing is selected, as after clearing the selection.
        if (_employee == null || _employee.Id == Guid.Empty)
        {
            await PopupService.EnqueueSnackbarAsync("请选择业务员！", AlertTypes.Error);
            return;
        }

        if (await PopupService.ConfirmAsync("业务员授权", "是否将次订单授权给业务员" + _employee.Name))
        {
            // 构建请求地址
            string url = AppSettings.BaseApiUrl + "/api/v1/Agent/Order/UpdateOrderByCustomerEmployee";

            var result = await url.WithOAuthBearerToken(await GetTokenAsync())
                .PostJsonAsync(new
                {
                    Id = _order.Id,
                    CustomerEmployeeNo = _employee.EmployeeNo,
                    CustomerEmployeeName = _employee.Name,
                    CustomerEmployeeMobile = _employee.Mobile
                })
                .ReceiveString();

            // An empty response body means success, and any other text is shown as the failure
            // reason.
            if (!string.IsNullOrWhiteSpace(result))
            {
                await PopupService.EnqueueSnackbarAsync("业务员授权失败！" + result, AlertTypes.Error);
                return;
            }

            // The local order is updated directly instead of being fetched again.
            _order.CustomerEmployeeNo = _employee.EmployeeNo;
            _order.CustomerEmployeeName = _employee.Name;
            _order.CustomerEmployeeMobile = _employee.Mobile;

            _dialog = false;

            StateHasChanged();
        }
    }
}
