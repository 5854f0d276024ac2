/*
 * Loads the shipping view for one order: the order detail is fetched by the route Id, then its
 * packing device list by order number, then the detail of the first packing order, and for express
 * delivery the courier tracking data. The steps run in sequence because each needs a value set by
 * the one before: `_orderNo` from the order detail, then `_packOrderNo` from the first packing
 * entry. A loading overlay covers the whole chain, and any exception sends the browser back
 * through the JS `backReferrer` function. `NavigateToOrder` later builds a logistics route from
 * the tracking code, consignee phone and packing order number.
 */
using Flurl.Http;
using TortaBex.Application.Dto;
using TortaBex.Application.Dto.AfterSales.Response;
using TortaBex.Application.Dto.SalesOrders.Order.Response;
using TortaBex.Application.Dto.SalesOrders.PackingOrder.Response;
using TortaBex.Application.Enums;
using TortaBex.Application.Enums.Agent;
using TortaBex.Application.Enums.SalesOrders;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Web.Rcl.Base;
using Web.Rcl.Components.Default;
using Web.Rcl.Extension;
using Web.Rcl.Pages.Home;
using Web.Rcl.Shared;
using OneOf.Types;

namespace Web.Rcl.Pages.Workbench.Order
{
    [Route("/Order/ShippingInfo/{Id:guid}")]
    public partial class ShippingInfo : BusinessAgentComponentBase
    {
        private string _orderNo = string.Empty;
        private OrderDetailsResponse _order = new OrderDetailsResponse();
        private List<OrderPackingDeivesListResponse> _orderPackingDeives = new List<OrderPackingDeivesListResponse>();
        private List<PackingSubOrderDeviceInfoListResponse> _productDeviceInfo = new List<PackingSubOrderDeviceInfoListResponse>();
        /// <summary>
        /// Set from the first packing entry; stays null when the list is empty or was never
        /// requested.
        /// </summary>
        private string _packOrderNo;
        private string _packingOrderNo = string.Empty;
        private ExpressInfoResult _express = new ExpressInfoResult();
        private PackingOrderDetailResponse _packingOrderDetail = new PackingOrderDetailResponse();
        /// <summary>
        /// Filled only on the express-delivery path; otherwise it stays empty and so does its
        /// segment in the logistics route.
        /// </summary>
        private string _trackingCode = string.Empty;
        private bool _isShow;

        [Parameter] public Guid Id { get; set; }

        [CascadingParameter] private MainLayout MainLayout { get; set; }

        [Inject] private IJSRuntime JS { get; set; } = null!;

        void NavigateToOrder()
        {
            Navigation?.MauiNavigateTo($"/Order/Logistic/{_trackingCode}/{_order.ConsigneePhone}/{_packingOrderNo}");
        }

        protected override async Task OnInitializedAsync()
        {
            MainLayout.UpdateOverlay(true);
            try
            {
                await GetDetail();
                // A blank order number skips the packing list, leaving `_orderPackingDeives`
                // empty.
                if (!string.IsNullOrWhiteSpace(_orderNo))
                {
                    await GetOrderPackingDeivesListAsync(_orderNo);
                }
                // Called even when `_packOrderNo` is null; the filter then matches nothing.
                await GetPackOrderDetail(_packOrderNo);
            }
            catch (Exception e)
            {
                MainLayout.UpdateOverlay(false);
                // Any failure in the chain leaves the page by going back to the referrer.
                await Js.InvokeVoidAsync("backReferrer");
            }

            MainLayout.UpdateOverlay(false);
        }

        private async Task GetDetail()
        {
            var url = $"{AppSettings.BaseApiUrl}/api/v1/Agent/Order/GetDetail?id={Id}";
            var orderDetails = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<OrderDetailsResponse>();
            // A null body becomes an empty object, so the reads that follow do not throw.
            _order = orderDetails ?? new OrderDetailsResponse();
            _orderNo = _order.OrderNo;
        }

        private async Task GetOrderPackingDeivesListAsync(string orderNo)
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/PackingOrder/GetOrderPackingDeivesList?orderNo=" + orderNo;
            var orderPackingDetail = await url.WithOAuthBearerToken(await GetTokenAsync()).GetJsonAsync<List<OrderPackingDeivesListResponse>>();
            _orderPackingDeives = orderPackingDetail ?? new List<OrderPackingDeivesListResponse>();
            // Only the first entry's packing order number is used for the rest of the load.
            _packOrderNo = _orderPackingDeives.FirstOrDefault()?.PackingOrderNo;
        }

        private async Task GetPackOrderDetailAsync(string packingOrderNo)
        {
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/PackingOrder/GetDetail?packingOrderNo=" + packingOrderNo;
            // AllowAnyHttpStatus keeps non-200 replies from throwing; `_packingOrderDetail` then
            // keeps its previous value.
            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().GetAsync();
            if (result.StatusCode == 200)
            {
                _packingOrderDetail = await result.GetJsonAsync<PackingOrderDetailResponse>();
            }
        }

        private async Task GetPackOrderDetail(string PackingOrderNo)
        {
            _packingOrderNo = PackingOrderNo;
            // Keeps product-type entries of this packing order; for example, two such entries with
            // 3 and 2 devices give 5 rows.
            var orderPackingDeives = _orderPackingDeives.Where(x => x.ProductType == ProductTypes.Product && x.PackingOrderNo == PackingOrderNo);
            // Cleared first so the flat device list is rebuilt, not appended to.
            _productDeviceInfo.Clear();
            foreach (var orderPackingDeive in orderPackingDeives)
            {
                foreach (var deviceInfo in orderPackingDeive.DeviceInfo)
                {
                    // Copies the parent's material number onto each device object in place, so
                    // every flat row carries its own material.
                    deviceInfo.MaterialNo = orderPackingDeive.MaterialNo;
                    _productDeviceInfo.Add(deviceInfo);
                }
            }
            await GetPackOrderDetailAsync(_packingOrderNo);
            if (_packingOrderDetail.DeliveryMethod == DeliveryMethods.ExpressDelivery)
            {
                await GetLogisticAsync();
            }
        }

        private async Task GetLogisticAsync()
        {
            _trackingCode = _packingOrderDetail.WaybillNumber;
            var url = AppSettings.BaseApiUrl + "/api/v1/Agent/PackingOrder/GetLogistic";
            // The carrier name follows the tracking-code prefix: "SF" picks the first name; "18",
            // "19", "99" or "09" picks the second; any other prefix sends an empty string.
            var result = await url.WithOAuthBearerToken(await GetTokenAsync()).AllowAnyHttpStatus().PostJsonAsync(new
            {
                com = _trackingCode.StartsWith("SF") ? "顺丰" : (_trackingCode.StartsWith("18") || _trackingCode.StartsWith("19") || _trackingCode.StartsWith("99") || _trackingCode.StartsWith("09")) ? "丰网" : string.Empty,
                num = _trackingCode,
                phone = string.Empty
            });
            // On a non-200 reply the response body, or a fixed fallback text, is shown for 5000
            // ms, and `_express` keeps its old value.
            if (result.StatusCode != 200)
            {
                var content = await result.GetStringAsync();
                await PopupService.EnqueueSnackbarAsync(content ?? "物流信息查询失败", AlertTypes.Error, timeout: 5000);
                return;
            }

            // Only the `result` part of the response is stored.
            _express = (await result.GetJsonAsync<ExpressInfoResponse>()).result;
        }

        public async Task GoBackReferrer()
        {
            await Js.InvokeVoidAsync("backReferrer");
        }
    }
}
