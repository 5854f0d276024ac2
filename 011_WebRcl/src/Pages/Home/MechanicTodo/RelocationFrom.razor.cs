/*
 * Blazor page where a mechanic handles a device relocation. It loads the relocation details for a
 * device number, which comes from the route or a QR scan, into `_item`. The typed repair fee is
 * checked, then posted with `_fromModel` to the API. Submitting needs a loaded item with a
 * non-empty Id. `OnBak` clears the loaded item and the success flag before navigating away.
 */
using TortaBex.Application.Dto.AfterSales.Request;
using TortaBex.Application.Dto.AfterSales.Response;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Masa.Blazor.Presets;
using BlazorComponent;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;
using Flurl.Http;
using System.Text.RegularExpressions;

namespace Web.Rcl.Pages.Home.MechanicTodo
{
    [Route("/mechanicTodo/RelocationFrom/{deviceNo}")]
    [Route("/mechanicTodo/RelocationFrom")]
    public partial class RelocationFrom : BusinessAgentComponentBase
    {
        [Inject] protected IBarcodeScannerService BarcodeScannerService { get; set; }
        [Parameter] public string DeviceNo { get; set; }

        private DeviceRelocationDetailsResponse _item = new();
        private UpdateRelocationByMechanicHandlingRequest _fromModel = new();
        private string _repairFees;
        private bool _success;
        private bool _feesInvalid;
        private PEnqueuedSnackbars _enqueuedSnackbars;


        private void Enqueue(string content, AlertTypes type)
        {
            // The null-conditional call drops the message if the snackbar component reference has
            // not been set yet.
            _enqueuedSnackbars?.EnqueueSnackbar(new SnackbarOptions
            {
                Content = content,
                Type = type,
                Closeable = true,
            });
        }

        protected override async Task OnInitializedAsync()
        {
            // The device number from the route is already set here, so the page opens with its
            // details loaded.
            await GetAsync();
            await base.OnInitializedAsync();
        }

        private void OnBak()
        {
            _item = new DeviceRelocationDetailsResponse();
            _success = false;
            Navigation?.MauiNavigateTo("/mechanic/todo/index/2?tabs=2", false);
        }

        private async Task OnSubmit(MouseEventArgs args)
        {
            try
            {
                await FeesChanged(_repairFees);
                if (_feesInvalid) return;

                // A blank fee becomes 0, and a trailing dot is trimmed before parsing, so "12."
                // gives 12.
                _fromModel.RepairFees = string.IsNullOrWhiteSpace(_repairFees) ? 0 : _repairFees.EndsWith(".") ? decimal.Parse(_repairFees.TrimEnd('.')) : decimal.Parse(_repairFees);

                // An Id of Guid.Empty means nothing was loaded, because `GetAsync` swaps a null
                // response for a new empty object.
                if (_item.Id == Guid.Empty)
                {
                    Enqueue("请先选择设备", AlertTypes.Error);
                    return;
                }

                _fromModel.RelocationId = _item.Id;
                // A missing handling text is sent as an empty string rather than null.
                _fromModel.HandleContent ??= string.Empty;
                var result = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/DeviceRelocation/UpdateByMechanicHandling".WithOAuthBearerToken(await GetTokenAsync()).PostJsonAsync(_fromModel);
                _success = true;
            }
            catch (Exception ex)
            {
                Enqueue(ex.Message, AlertTypes.Error);
            }
        }

        private async Task San()
        {
            // The scan result overwrites `DeviceNo`. A blank result leaves the previously loaded
            // item in place.
            DeviceNo = await BarcodeScannerService.TackQrCode(string.Empty);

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
                    _item = await $"{AppSettings.BaseApiUrl}/api/v1/Agent/Mechanic/RelocationDetailsByDeviceNo?deviceNo={DeviceNo}".WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<DeviceRelocationDetailsResponse>();

                    if (_item == null)
                    {
                        _item = new();
                        Enqueue("未查询到有效的移装单", AlertTypes.Warning);
                    }
                }
                catch (Exception ex)
                {
                    // On a failed request `_item` keeps its earlier value.
                    Enqueue(ex.Message, AlertTypes.Warning);
                }
            }
        }

        private async Task FeesChanged(string value)
        {
            // 使用正则表达式校验数字和小数点的个数  。当输入为空，或输入末尾为小数点 或匹配通过时，直接 return，
            _feesInvalid = false;
            // Blank input and input still ending in a dot count as valid here, so partial typing
            // is not flagged.
            if (string.IsNullOrWhiteSpace(value) || value.EndsWith(".")) return;

            // Accepts 0 or up to ten digits without a leading zero, plus at most two decimals:
            // "0.5" and "120.25" pass, while "01" and "1.234" fail.
            var pattern = @"^([1-9]\d{0,9}|0)(\.\d{1,2})?$";
            var regex = new Regex(pattern);
            if (!regex.IsMatch(value))
            {
                _feesInvalid = true;
                Enqueue("请输入正确的费用金额", AlertTypes.Error);
            }
        }
    }
}
