/*
 * A Blazor page where a mechanic loads a repair sheet by device serial number, records the
 * handling details and posts them to the agent API. The serial number comes either from the route
 * parameter, which OnInitializedAsync passes to GetAsync, or from a scanned QR code URL whose
 * DeviceSerialNo query value starts the same lookup. GetAsync fills _item. OnSubmit checks the fee
 * through FeesChanged, copies the fee, the checkbox choices and the sheet Id into _fromModel, then
 * posts it and sets _success. HTTP failures are caught and shown as error snackbars instead of
 * being rethrown.
 */
using System.Text.RegularExpressions;
using Flurl.Http;
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Enums.AfterSales;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Web.Rcl.Base;
using Web.Rcl.Components;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Home.MechanicTodo;

[Route("/mechanicTodo/RepairSheetFrom")]
[Route("/mechanicTodo/RepairSheetFrom/{deviceNo}")]
public partial class RepairSheetFrom : BusinessAgentComponentBase
{
    /// <summary>
    /// snackbars
    /// </summary>
    private Masa.Blazor.Presets.PEnqueuedSnackbars? _enqueuedSnackbars;

    /// <summary>
    /// Holds the loaded repair sheet. An empty instance with Id Guid.Empty means no sheet was
    /// found, and OnSubmit refuses to send in that case.
    /// </summary>
    private RepairSheetDetailsResponse _item = new();

    /// <summary>
    /// The request body is reused across submits, and OnSubmit clears and rebuilds its
    /// RepairSheetTypes list each time.
    /// </summary>
    private UpdateRepairSheetByMechanicHandlingRequest _fromModel = new();

    [Inject]
    protected IBarcodeScannerService? BarcodeScannerService { get; set; }

    /// <summary>
    /// 备件已更换
    /// </summary>
    private bool _replace;

    /// <summary>
    /// 维修
    /// </summary>
    private bool _repair;

    /// <summary>
    /// 提交成功
    /// </summary>
    private bool _success;

    /// <summary>
    /// 费用
    /// </summary>
    private string _repairFees;

    /// <summary>
    /// FeesChanged sets this flag, and OnSubmit stops early when it is true.
    /// </summary>
    private bool _feesInvalid;

    /// <summary>
    /// 设备SN编号
    /// </summary>
    [Parameter]
    public string? DeviceNo { get; set; }


    private void Enqueue(string content, BlazorComponent.AlertTypes type) =>
        _enqueuedSnackbars?.EnqueueSnackbar(new Masa.Blazor.Presets.SnackbarOptions
        {
            Content = content,
            Type = type,
            Closeable = true
        });

    protected override async Task OnInitializedAsync()
    {
        // Loads the sheet before the first render when the route supplied a device number.
        await GetAsync();
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// 返回
    /// </summary>
    private void OnBak()
    {
        _item = new();
        _success = false;
        Navigation?.MauiNavigateTo("/mechanic/todo/index/1?tabs=1", false);
    }

    /// <summary>
    /// 提交
    /// </summary>
    private async Task OnSubmit(MouseEventArgs args)
    {
        try
        {
            // A malformed fee is shown as an error and stops the submit.
            await FeesChanged(_repairFees);
            if (_feesInvalid) return;
            // A blank fee becomes 0.00. A trailing dot is not checked by FeesChanged, so it is
            // trimmed here before parsing, and "12." submits as 12.
            _fromModel.RepairFees = string.IsNullOrWhiteSpace(_repairFees) ? 0.00m :
                _repairFees.EndsWith(".") ? decimal.Parse(_repairFees.TrimEnd('.')) : decimal.Parse(_repairFees);
            // Clearing first keeps repeated submits from piling up duplicate types. With both
            // boxes checked, the list holds Replace and then Repair.
            _fromModel.RepairSheetTypes.Clear();
            if (_replace)
            {
                _fromModel.RepairSheetTypes.Add(RepairSheetTypes.Replace);
            }

            if (_repair)
            {
                _fromModel.RepairSheetTypes.Add(RepairSheetTypes.Repair);
            }

            if (_item == null)
            {
                await PopupService.EnqueueSnackbarAsync("请先扫描设备", BlazorComponent.AlertTypes.Error);
                return;
            }

            _fromModel.HandleContent ??= string.Empty;
            _fromModel.Description ??= string.Empty;
            if (!_fromModel.RepairSheetTypes.Any())
            {
                await PopupService.EnqueueSnackbarAsync("请选择类型", BlazorComponent.AlertTypes.Error);
                return;
            }

            // Guid.Empty means no sheet is loaded, either because nothing was scanned yet or
            // because the lookup returned nothing.
            if (_item.Id == Guid.Empty)
            {
                Enqueue("请先选择设备", BlazorComponent.AlertTypes.Error);
                return;
            }
            _fromModel.RepairSheetId = _item.Id;

            string url = AppSettings.BaseApiUrl + "/api/v1/Agent/RepairSheet/UpdateByMechanicHandling";
            var token = await GetTokenAsync();
            await url.WithOAuthBearerToken(token).PostJsonAsync(_fromModel);
            // Reached only when the POST finishes without an exception, and by default Flurl
            // throws on non-success status codes.
            _success = true;
        }
        catch (Exception e)
        {
            await PopupService.EnqueueSnackbarAsync(e.Message, BlazorComponent.AlertTypes.Error);
        }
    }

    /// <summary>
    /// 扫描
    /// </summary>
    private async Task San()
    {
        var scanned = await BarcodeScannerService!.TackQrCode<string>(string.Empty);
        // Only absolute URLs are accepted, because the device number is read from their query
        // string.
        if (!Uri.TryCreate(scanned, UriKind.Absolute, out var codeUrl))
        {
            await PopupService.EnqueueSnackbarAsync("无效的二维码", BlazorComponent.AlertTypes.Error);
            return;
        }
        var queryString = System.Web.HttpUtility.ParseQueryString(codeUrl.Query);
        // DeviceNo is overwritten even when the key is missing. The lookup runs only for a
        // non-blank value, so otherwise the current _item stays.
        DeviceNo = queryString["DeviceSerialNo"];
        if (!string.IsNullOrWhiteSpace(DeviceNo))
        {
            await GetAsync();
        }
    }


    private async Task GetAsync()
    {
        if (!string.IsNullOrWhiteSpace(DeviceNo))
        {
            try
            {
                string url = AppSettings.BaseApiUrl + $"/api/v1/Agent/Mechanic/RepairSheetDetailsByDeviceNo?deviceNo={DeviceNo}";
                var token = await GetTokenAsync();
                _item = await url.WithOAuthBearerToken(token).GetJsonAsync<RepairSheetDetailsResponse?>();
                // A null body is replaced with an empty response, so later code never dereferences
                // null and OnSubmit sees Guid.Empty.
                if (_item == null)
                {
                    _item = new RepairSheetDetailsResponse();
                    await PopupService.EnqueueSnackbarAsync($"未查询到有效的维修单", BlazorComponent.AlertTypes.Error);
                }
            }
            catch (Exception e)
            {
                await PopupService.EnqueueSnackbarAsync(e.Message, BlazorComponent.AlertTypes.Error);
            }
        }
    }

    private async Task FeesChanged(string value)
    {
        _feesInvalid = false;
        // Blank input and a half-typed value ending in a dot are not flagged here and are left for
        // OnSubmit to handle.
        if (string.IsNullOrWhiteSpace(value) || value.EndsWith("."))
        {
            return;
        }
        // Allows up to ten integer digits with no leading zero, or a lone 0, plus an optional one
        // or two decimals: "12.5" and "0.99" pass, while "012" and "1.234" fail.
        Regex regex = new Regex(@"^([1-9]\d{0,9}|0)(\.\d{1,2})?$");
        if (!regex.IsMatch(value))
        {
            _feesInvalid = true;
            Enqueue("请输入正确的费用金额", BlazorComponent.AlertTypes.Error);
        }
    }
}
