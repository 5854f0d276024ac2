/*
 * Shows the devices on one lease and lets the user lock or unlock each one through the agent
 * device API. On initialization the Password parameter is passed through Decrypt and the result is
 * kept in _password. The lease's device list is then fetched into _list. The lock/unlock handler
 * later sends that stored value with each request. Both API calls authenticate with a bearer token
 * from GetTokenAsync.
 */
using BlazorComponent;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.Devices.Response;
using TortaBex.Application.Enums.Devices;
using Microsoft.AspNetCore.Components;
using Web.Rcl.Dto.Asc;
using Web.Rcl.Extension;
using Flurl.Http;
using Masa.Blazor;

namespace Web.Rcl.Pages.Workbench.Device
{
    public partial class LockDeviceListByLease
    {
        /// <summary>
        /// Stays empty until OnInitializedAsync runs, so lock requests rely on initialization
        /// having finished first.
        /// </summary>
        private string _password = string.Empty;

        [Parameter]
        public Guid LeaseId { get; set; }

        [Parameter]
        public string LeaseNo { get; set; }
        [Parameter]
        public string Password { get; set; }

        private List<LeaseDevicesPagingResponse> _list = new List<LeaseDevicesPagingResponse>();
        protected override async Task OnInitializedAsync()
        {
            _password = Decrypt(Password);
            await GetDeviceList();
            await base.OnInitializedAsync();
        }

        private async Task GetDeviceList()
        {
            var api = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/GetLeaseDevicesPaging?leaseId={LeaseId}";

            var result = await (api.WithOAuthBearerToken(await GetTokenAsync())).GetJsonAsync<PagingResult<LeaseDevicesPagingResponse>>();

            // _list is replaced only when rows came back; on a null result, a zero TotalCount or
            // null Data it keeps its previous, initially empty, contents.
            if (result != null && result.TotalCount != 0 && result.Data != null)
            {
                _list = result.Data;
            }
        }

        /// <summary>
        /// islock sets both the dialog title and the Islock flag sent to the server, and nothing is
        /// posted unless the user confirms.
        /// </summary>
        private async Task SetOrUnLockByDeviceSerialNo(LeaseDevicesPagingResponse device,bool islock)
        {
            var title = islock ? "锁机" : "解锁";
            var toast = await PopupService.ConfirmAsync(title, $"请问是否对设备：{device.DeviceNo}进行{title}操作？该操作会比较耗费时间请耐心等待！", AlertTypes.None);

            if (toast)
            {
                try
                {
                    var api = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Devices/SetOrUnLockByDeviceSerialNo";

                    // The timeout is two minutes because the confirm text warns this is slow. Any
                    // non-blank response body is treated as an error message, and only an empty
                    // body counts as success.
                    var jsonString = await (api.WithOAuthBearerToken(await GetTokenAsync())
               .WithTimeout(TimeSpan.FromMinutes(2)))
                        .PostJsonAsync(new
                        {
                            DeviceSerialNo = device.DeviceNo,
                            Islock = islock,
                            OptionType = 7,
                            Password = this._password
                        }).ReceiveString();

                    if (!string.IsNullOrWhiteSpace(jsonString))
                    {
                        await PopupService.EnqueueSnackbarAsync($"设备{title}失败，{jsonString}。请稍后再试！", AlertTypes.Error);
                        return;
                    }
                    await PopupService.EnqueueSnackbarAsync($"设备{title}成功！", AlertTypes.Error);
                  
                    // Navigates to the current URI with true, so the list is shown again after the
                    // change.
                    Navigation.MauiNavigateTo(Navigation.Uri, true);
                    return;
                }
                catch (FlurlHttpException ex)
                {
                    // Stays null if the error body cannot be parsed, so the message falls back to
                    // ex.Message, as it also does when Error is null.
                    BraretiaUrlErrResultViewModel result = null;
                    try
                    {
                        result = await ex.GetResponseJsonAsync<BraretiaUrlErrResultViewModel>();
                    }
                    catch (Exception)
                    {
                        // Unreadable error body; the exception's own text is used below.
                    }

                    await PopupService.EnqueueSnackbarAsync($"设备{title}失败，{result?.Error?.Message ?? ex.Message}。请稍后再试！", AlertTypes.Error);
                    return;
                }
            }
        }
    }
}
