/*
 * Lists packing orders that await arrival confirmation and lets the agent confirm one by scanning
 * its QR code. On init it loads the Receipt=1 list into _orderList, then stores the TotalCount of
 * non-dispatched Receipt=2 orders in _total; each request carries a bearer token from
 * GetTokenAsync. A scan strips a known URL prefix, looks the code up through
 * GetPackingDetailByTrackingCodeAsync, and opens the packing list detail page unless the order is
 * already Received. OrderLogistic picks how a tracking query is handled from the delivery method
 * and tracking code.
 */
using BlazorComponent;
using Flurl.Http;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums.SalesOrders;
using Masa.Blazor;
using Microsoft.AspNetCore.Components;
using System.Net;
using Web.Rcl.Base;
using Web.Rcl.Extension;
using Web.Rcl.Service;

namespace Web.Rcl.Pages.Home.Todo.Detail
{
    public partial class ArrivalConfirmTab : BusinessAgentComponentBase
    {
        [Inject]
        protected IBarcodeScannerService _barcodeScannerService { get; set; }


        int _total = 0;
        bool _dialog = false;

        protected override async Task OnInitializedAsync()
        {
            await GetPackingOrderList();
            await GetCount();
        }

        List<PackingOrderListResponse> _orderList = new();

        private async Task GetPackingOrderList()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/PackingOrder/GetList?Receipt=1";
            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<TortaBex.Application.Dto.PagingResult<TortaBex.Application.Dto.SalesOrders.PackingOrder.Response.PackingOrderListResponse>>();

            // If the response is null, reports a TotalCount of 0 or has no Data, _orderList keeps
            // its previous value, which starts as an empty list.
            if (result != null && result.TotalCount != 0 && result.Data != null)
            {
                _orderList = result.Data;
            }
        }

        private async Task GetCount()
        {
            string url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/PackingOrder/GetList?Receipt=2&IsDispatch={false}";

            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<TortaBex.Application.Dto.PagingResult<TortaBex.Application.Dto.SalesOrders.PackingOrder.Response.PackingOrderListResponse>>();

            // A null response leaves the count at 0.
            _total = result?.TotalCount ?? 0;
        }

        /// <summary>
        /// Only navigates to the detail route for the packing order number and makes no API call
        /// itself.
        /// </summary>
        private void ConfirmArrival(string packingOrderNo)
        {
            //扫码跳转到详情

            Navigation.MauiNavigateTo("/PackingListDetails/" + packingOrderNo);

        }

        private async void OrderLogistic(PackingOrderListResponse order)
        {
            // Self pickup is checked first, so TrackingCode is read only for other delivery
            // methods.
            if (order.DeliveryMethod == TortaBex.Application.Enums.SalesOrders.DeliveryMethods.SelfPickup)
            {
                await PopupService.EnqueueSnackbarAsync($"当前装箱单为自提，无法查询物流信息，详情请联系客服。", AlertTypes.Warning, false, 5000);
                return;
            }

            else if (order.TrackingCode.StartsWith("EX"))
            {
                Navigation.MauiNavigateTo($"/Order/Logistic/{order.WaybillNumber}/{order.ConsigneePhone}/{order.PackingOrderNo}");
            }
            else
            {
                // Any code not starting with "EX" only sets _dialog and does not navigate.
                _dialog = true;
            }
        }

        private async Task ScanCodeAsync()
        {
            string rawValue = await _barcodeScannerService.TackQrCode<string>(string.Empty);
            if (!string.IsNullOrEmpty(rawValue))
            {
                var prefix = "http://qr.example/index.html#/QRcode/";

                if (rawValue.StartsWith(prefix))
                {
                    // Replace removes every occurrence of the prefix, not only the leading one;
                    // prefix followed by "ABC" becomes "ABC". Input without the prefix passes
                    // through unchanged.
                    rawValue = rawValue.Replace(prefix, "");
                }

                var trackingCode = rawValue;

                var order = await GetPackingDetailByTrackingCodeAsync(trackingCode);

                // An empty dictionary means the lookup returned no order. Otherwise only its first
                // entry is read.
                if (order.Any())
                {
                    if (order.Values.First() == PackingOrderStatus.Received)
                    {
                        await PopupService.EnqueueSnackbarAsync($"跟踪单：{order.Keys.First()}已经确认过", AlertTypes.Error, false, 5000);
                    }

                    else
                    {
                        ConfirmArrival(order.Keys.First());
                    }
                }

                else
                {
                    await PopupService.EnqueueSnackbarAsync($"装箱单号码错误", AlertTypes.Error, false, 5000);
                }
            }

            else
            {
                await PopupService.EnqueueSnackbarAsync($"无法识别装箱单号码", AlertTypes.Error, false, 5000);
            }
        }

        private async Task<Dictionary<string, PackingOrderStatus>> GetPackingDetailByTrackingCodeAsync(string trackingCode)
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/PackingOrder/GetByTrackingCode?trackingCode=" + trackingCode;

            // AllowAnyHttpStatus makes error statuses return a response instead of throwing, so
            // any status other than 200 ends in an empty dictionary.
            var response = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().GetAsync();

            if (response.StatusCode == (int)HttpStatusCode.OK)
            {
                // A null body is replaced by a default instance instead of being passed on as
                // null.
                var order = await response.GetJsonAsync<PackingOrderDetailResponse>() ?? new PackingOrderDetailResponse();

                if (order != null)
                {
                    // Maps the packing order number to its state, giving ScanCodeAsync both the
                    // navigation target and the value for the Received check.
                    return new Dictionary<string, PackingOrderStatus>() { { order.PackingOrderNo, order.State } };
                }
            }
            return new();
        }
    }
}
