/*
 * Shows a page of agent orders fetched from an HTTP API, filtered by a date range, search text and
 * an optional employee number. On initialization it shows the layout overlay and runs SearchAsync.
 * If loading throws, it hides the overlay and calls the JavaScript function "backReferrer".
 * SearchAsync sets the date range from the Type route value, and GetList builds the query and
 * replaces _orders with the response data. The date-change handlers check the range before
 * reloading.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using TortaBex.Application.Enums.SalesOrders;
using Masa.Blazor;
using Masa.Blazor.Presets;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Net.Http;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Shared;

namespace Web.Rcl.Pages.Workbench.Order;

[Route("/OrderList")]
[Route("/OrderList/{Type:int}")]
public partial class List : BusinessAgentComponentBase
{
    [Parameter]
    public int Type { get; set; }

    [Parameter]
    public string EmployeeNo { get; set; }

    [CascadingParameter]
    MainLayout MainLayout { get; set; }

    #region 时间筛选

    /// <summary>
    /// The default start is three days before "today", where today is UTC plus only the whole hours
    /// of the local offset (a +5:30 offset adds 5 hours).
    /// </summary>
    private DateOnly _startDate = DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours)).AddDays(-3);

    private DateOnly _endDate = DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours));

    /// <summary>
    /// GetList treats any start or end at or before this value as unset and leaves it out of the
    /// query.
    /// </summary>
    private static DateTime _minDate = new DateTime(1900, 1, 1);


    #endregion
    private string _orderNo = string.Empty;
    private string _search = string.Empty;

    private string _consignee = string.Empty;

    private List<OrderListResponse> _orders = new();

    private void NavigateToOrder(Guid id)
    {
        Navigation?.MauiNavigateTo($"/Order/Detail/{id}", false);
    }

    protected override async Task OnInitializedAsync()
    {

        // The overlay covers the load, and both the success and the failure path hide it again.
        this.MainLayout.UpdateOverlay(true);
        try
        {
                await this.SearchAsync();
            MainLayout.UpdateOverlay(false);
        }
        catch (Exception ex)
            {
                MainLayout.UpdateOverlay(false);
              await Js.InvokeVoidAsync("backReferrer");
            }
       
    }

    private void OnChange(string val)
    {
        _search = val;
    }

    /// <summary>
    /// Wraps SearchAsync as async void so it can be bound to an event; callers cannot await it or
    /// observe its exceptions.
    /// </summary>
    private async void OnSearch() => await SearchAsync();

    private async Task SearchAsync()
    {
        // Type 1 means today only. Type 3 keeps the current dates. Type 2 and any other value mean
        // one year back to today, where the start uses plain UTC without the offset.
        switch (Type)
        {
            case 1:
                _startDate = DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours));
                _endDate = DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours));
                break;
            case 2:
                _startDate = DateOnly.FromDateTime(DateTime.UtcNow.AddYears(-1));
                _endDate = DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours));
                break;
            case 3:
                break;
            default:
                _startDate = DateOnly.FromDateTime(DateTime.UtcNow.AddYears(-1));
                _endDate = DateOnly.FromDateTime(DateTime.UtcNow.AddHours(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours));
                break;
        }

        await GetList();
    }


    private async Task StartTimeValueChange(DateOnly dateOnly)
    {

        // A start after the current end is rejected and _startDate stays unchanged; equal dates
        // pass.
        if (dateOnly > _endDate)
        {
            await PopupService.EnqueueSnackbarAsync("开始时间不能大于截止时间！", AlertTypes.Error);
            return;
        }
        _startDate = dateOnly;

        await GetList();

    }

    private async Task EndTimeValueChange(DateOnly dateOnly)
    {


        // An end before the current start is rejected and _endDate stays unchanged.
        if (dateOnly < _startDate)
        {
            await PopupService.EnqueueSnackbarAsync("截止时间不能小于开始时间！", AlertTypes.Error);
            return;
        }

        _endDate = dateOnly;

        await GetList();

    }



    private async Task GetList()
    {
        // Waits 200 ms and re-renders before building the request.
        await Task.Delay(200);
        StateHasChanged();
        var startTime = _startDate.ToDateTime(new TimeOnly());
        // Covers the whole end day: end date D becomes D 23:59:59.
        var endTime = _endDate.ToDateTime(new TimeOnly()).AddDays(1).AddSeconds(-1);
        startTime = startTime == DateTime.MinValue || startTime <= _minDate
            ? DateTime.MinValue
            : startTime;
        endTime = endTime == DateTime.MinValue || endTime <= _minDate
            ? DateTime.MinValue
            : endTime;
        var url = AppSettings.BaseApiUrl + "/api/v1/Agent/Order/GetList" +
                  $"?PageIndex=1&PageSize={int.MaxValue}";
        url += !string.IsNullOrWhiteSpace(_orderNo) ? "&OrderNo=" + _orderNo : string.Empty;
        url += !string.IsNullOrWhiteSpace(_consignee) ? "&Consignee=" + _consignee : string.Empty;
        url += startTime != DateTime.MinValue ? $"&StartTime={startTime:yyyy-MM-dd HH:mm:ss}" : string.Empty;
        url += endTime != DateTime.MinValue ? $"&EndTime={endTime:yyyy-MM-dd HH:mm:ss}" : string.Empty;
        url += !string.IsNullOrWhiteSpace(_search) ? "&Search=" + _search : string.Empty;
        url += !string.IsNullOrWhiteSpace(this.EmployeeNo) ? "&CustomerEmployeeNo=" + this.EmployeeNo : string.Empty;
        // Sends the request with the bearer token from GetTokenAsync; the result's Data replaces
        // the whole list.
        var result = url.WithOAuthBearerToken(await GetTokenAsync())
            .GetJsonAsync<PagingResult<OrderListResponse>>();
        _orders = (await result).Data;
        StateHasChanged();
    }

    private static string CustomFormatter(DatePrecision type, int val)
    {
        // Adds the 年, 月 or 日 suffix to the picker value; any other precision throws
        // ArgumentOutOfRangeException.
        return type switch
        {
            DatePrecision.Year => $"{val}年",
            DatePrecision.Month => $"{val}月",
            DatePrecision.Day => $"{val}日",
            _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
        };
    }

}
